// Stand-in for Java.Interop and the JNI layer of Mono.Android. There is no Java VM on this host:
// creating peers, strings and arrays works (they live in a handle table), but a call that would
// run Java code (a method or field of a Java class) throws a Java RuntimeException, as a phone
// without the vendor library would fail.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }

    public struct JniArgumentValue
    {
        readonly long _value;

        internal long Raw => _value;

        public JniArgumentValue(bool value) => _value = value ? 1 : 0;
        public JniArgumentValue(int value) => _value = value;
        public JniArgumentValue(long value) => _value = value;
        /// <summary>
        /// A float is widened and kept as a double's bits here, where Java.Interop puts it in the
        /// 32-bit float slot of a JNI jvalue; Invoke's 'F' case reads it back the same way.
        /// </summary>
        public JniArgumentValue(float value) => _value = BitConverter.DoubleToInt64Bits(value);
        public JniArgumentValue(double value) => _value = BitConverter.DoubleToInt64Bits(value);
        public JniArgumentValue(IntPtr value) => _value = value.ToInt64();
        public JniArgumentValue(JniObjectReference value) => _value = value.Handle.ToInt64();
        public JniArgumentValue(IJavaPeerable value) => _value = value?.PeerReference.Handle.ToInt64() ?? 0;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }

    /// <summary>A Java method this host can run: gets the receiver (null for static) and the arguments.</summary>
    public delegate object JavaMethod(object self, object[] args);

    /// <summary>
    /// The Java classes that can run here: the app package's own Java code, registered by the host
    /// before the app starts. A call to anything else finds no Java VM.
    /// </summary>
    public static class JavaClasses
    {
        static readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod>();

        public static void Register(string jniTypeName, string encodedMember, JavaMethod method)
        {
            lock (Methods)
            {
                Methods[jniTypeName + "." + encodedMember] = method;
            }
        }

        /// <summary>Calls a Java method on a managed peer, as Java calls into a .NET implementation of its interface.</summary>
        public static void CallBack(object peer, string javaName, params object[] args)
        {
            var method = peer.GetType().GetInterfaces().Concat(new[] { peer.GetType() })
                .SelectMany(t => t.GetMethods())
                .First(m => m.GetCustomAttribute<RegisterAttribute>()?.Name == javaName && m.GetParameters().Length == args.Length);
            peer.GetType().GetMethod(method.Name, method.GetParameters().Select(p => p.ParameterType).ToArray()).Invoke(peer, args);
        }

        internal static unsafe object Invoke(JniPeerMembers members, string encodedMember, object self, JniArgumentValue* parameters)
        {
            JavaMethod method;
            lock (Methods)
            {
                if (!Methods.TryGetValue(members.JniPeerTypeName + "." + encodedMember, out method))
                {
                    throw members.NoJava(encodedMember);
                }
            }

            var signature = encodedMember.Substring(encodedMember.IndexOf('('));
            var kinds = ParameterKinds(signature);
            var args = new object[kinds.Count];
            for (var i = 0; i < kinds.Count; i++)
            {
                var raw = parameters[i].Raw;
                switch (kinds[i])
                {
                    case 'Z': args[i] = raw != 0; break;
                    case 'I': args[i] = (int)raw; break;
                    case 'J': args[i] = raw; break;
                    case 'D': args[i] = BitConverter.Int64BitsToDouble(raw); break;
                    case 'F': args[i] = (float)BitConverter.Int64BitsToDouble(raw); break;
                    default: args[i] = JNIEnv.Lookup(new IntPtr(raw)); break;
                }
            }

            return method(self, args);
        }

        static List<char> ParameterKinds(string signature)
        {
            var kinds = new List<char>();
            for (var i = 1; signature[i] != ')'; i++)
            {
                var kind = signature[i];
                while (signature[i] == '[')
                {
                    i++;
                    kind = 'L';
                }

                if (signature[i] == 'L')
                {
                    i = signature.IndexOf(';', i);
                }

                kinds.Add(kind);
            }

            return kinds;
        }

        internal static JniObjectReference Reference(object value) =>
            new JniObjectReference(value is IJavaObject peer ? peer.Handle : JNIEnv.Register(value));
    }

    public sealed class JniType
    {
        internal JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JNIEnv.Register(this));
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        readonly Lazy<JniType> _type;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            _type = new Lazy<JniType>(() => new JniType(jniPeerTypeName));
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType => _type.Value;

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        internal Exception NoJava(string member) => JNIEnv.NoJava($"{JniPeerTypeName}.{member}");
    }

    public sealed unsafe class JniInstanceMethods
    {
        readonly JniPeerMembers _members;

        internal JniInstanceMethods(JniPeerMembers members) => _members = members;

        /// <summary>Allocates the peer's handle; no Java constructor runs until FinishCreateInstance.</summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
            new JniObjectReference(JNIEnv.Register(new object()));

        /// <summary>A Java class's constructor would run here; the peer is the managed object alone.</summary>
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        /// <summary>
        /// Runs the delegate registered with JavaClasses under this type's JNI name and
        /// encodedMember, or throws a Java RuntimeException, instead of calling the Java method
        /// through JNI as Java.Interop does; virtual, abstract and nonvirtual calls all take this
        /// same path.
        /// </summary>
        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaClasses.Invoke(_members, encodedMember, self, parameters);
        /// <summary>
        /// The delegate's result gets a handle here, either the peer's own or a new entry in the
        /// JNIEnv table, where Java.Interop returns the reference that JNI hands back.
        /// </summary>
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaClasses.Reference(JavaClasses.Invoke(_members, encodedMember, self, parameters));
        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaClasses.Reference(JavaClasses.Invoke(_members, encodedMember, self, parameters));
        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaClasses.Reference(JavaClasses.Invoke(_members, encodedMember, self, parameters));
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long)JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float)JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (double)JavaClasses.Invoke(_members, encodedMember, self, parameters);
        public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (double)JavaClasses.Invoke(_members, encodedMember, self, parameters);
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly JniPeerMembers _members;

        internal JniStaticMethods(JniPeerMembers members) => _members = members;

        /// <summary>
        /// Static calls take the same registered-delegate path with a null receiver, not a JNI
        /// static call.
        /// </summary>
        public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => JavaClasses.Invoke(_members, encodedMember, null, parameters);
        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => JavaClasses.Reference(JavaClasses.Invoke(_members, encodedMember, null, parameters));
        public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => (bool)JavaClasses.Invoke(_members, encodedMember, null, parameters);
        public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => (int)JavaClasses.Invoke(_members, encodedMember, null, parameters);
        public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => (long)JavaClasses.Invoke(_members, encodedMember, null, parameters);
        public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => (double)JavaClasses.Invoke(_members, encodedMember, null, parameters);
    }

    public sealed class JniInstanceFields
    {
        readonly JniPeerMembers _members;

        internal JniInstanceFields(JniPeerMembers members) => _members = members;

        /// <summary>
        /// Every instance field read or write throws a Java RuntimeException naming the field,
        /// where Java.Interop reads or writes the Java field through JNI.
        /// </summary>
        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => throw _members.NoJava(encodedMember);
        public int GetInt32Value(string encodedMember, IJavaPeerable self) => throw _members.NoJava(encodedMember);
        public double GetDoubleValue(string encodedMember, IJavaPeerable self) => throw _members.NoJava(encodedMember);
        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => throw _members.NoJava(encodedMember);
        public void SetValue(string encodedMember, IJavaPeerable self, int value) => throw _members.NoJava(encodedMember);
        public void SetValue(string encodedMember, IJavaPeerable self, double value) => throw _members.NoJava(encodedMember);
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers _members;

        internal JniStaticFields(JniPeerMembers members) => _members = members;

        /// <summary>
        /// Static field reads throw in the same way; Java.Interop would read the Java field.
        /// </summary>
        public JniObjectReference GetObjectValue(string encodedMember) => throw _members.NoJava(encodedMember);
        public int GetInt32Value(string encodedMember) => throw _members.NoJava(encodedMember);
        public double GetDoubleValue(string encodedMember) => throw _members.NoJava(encodedMember);
    }
}

namespace Java.Lang
{
    public class Object : IJavaObject, Java.Interop.IJavaPeerable, IDisposable
    {
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object()
        {
            // No Java object is created: the handle is a new key in the JNIEnv table mapped to
            // this object, where Mono.Android creates the Java instance through JNI.
            if (Handle == IntPtr.Zero)
            {
                SetHandle(JNIEnv.Register(this), JniHandleOwnership.TransferLocalRef);
            }
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
            {
                SetHandle(handle, transfer);
            }
        }

        public IntPtr Handle { get; private set; }

        public Java.Interop.JniObjectReference PeerReference => new Java.Interop.JniObjectReference(Handle);

        public virtual Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JNIEnv.Bind(value, this);
        }

        public static explicit operator int(Object value) =>
            value is Long number ? (int)number.Value : throw new ClassCastException($"{value?.GetType().Name ?? "null"} cannot be cast to java.lang.Integer");

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JNIEnv.GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JNIEnv.GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Does nothing here, so the handle stays in the JNIEnv table, unlike Mono.Android, where
        /// disposing releases the Java reference.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class Throwable : System.Exception, IJavaObject, Java.Interop.IJavaPeerable
    {
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable(string message) : base(message)
        {
            SetHandle(JNIEnv.Register(this), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public Java.Interop.JniObjectReference PeerReference => new Java.Interop.JniObjectReference(Handle);

        public virtual Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JNIEnv.Bind(value, this);
        }

        public void Dispose()
        {
        }
    }

    public class Exception : Throwable
    {
        public Exception(string message) : base(message)
        {
        }

        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message)
        {
        }

        public ClassCastException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public sealed class Boolean : Object
    {
        public static readonly Boolean True = new Boolean(true);
        public static readonly Boolean False = new Boolean(false);

        public Boolean(bool value) => Value = value;

        public bool Value { get; }

        public bool BooleanValue() => Value;

        public static implicit operator Boolean(bool value) => value ? True : False;
    }

    public sealed class Long : Object
    {
        /// <summary>
        /// The number lives in this managed object alone; no Java Long stands behind it, unlike
        /// Mono.Android's binding.
        /// </summary>
        public Long(long value) => Value = value;

        public long Value { get; }

        public long LongValue() => Value;

        public static implicit operator Long(long value) => new Long(value);
    }

    public sealed class Double : Object
    {
        public Double(double value) => Value = value;

        public double Value { get; }

        public double DoubleValue() => Value;

        public static implicit operator Double(double value) => new Double(value);
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) => Path = path;

        public string Path { get; }
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        readonly string _name;

        Locale(string name) => _name = name;

        /// <summary>The phone's language: the machine's UI culture, or en_US where it has none.</summary>
        public static Locale Default
        {
            get
            {
                var culture = System.Globalization.CultureInfo.CurrentUICulture;
                return new Locale(string.IsNullOrEmpty(culture.Name) ? "en_US" : culture.Name.Replace('-', '_'));
            }
        }

        public override string ToString() => _name;
    }

    /// <summary>
    /// Empty in this stub, without the map members that Mono.Android's binding of
    /// java.util.LinkedHashMap has.
    /// </summary>
    public class LinkedHashMap : Java.Lang.Object
    {
    }
}

namespace Java.Util.Zip
{
    public class ZipEntry : Java.Lang.Object
    {
    }
}

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public struct JValue
    {
        readonly long _value;

        public JValue(bool value) => _value = value ? 1 : 0;
        public JValue(int value) => _value = value;
        public JValue(long value) => _value = value;
        /// <summary>
        /// As in JniArgumentValue, a float is kept as a double's bits, unlike Mono.Android's
        /// JValue, which holds it in the jvalue's 32-bit float slot.
        /// </summary>
        public JValue(float value) => _value = BitConverter.DoubleToInt64Bits(value);
        public JValue(double value) => _value = BitConverter.DoubleToInt64Bits(value);
        public JValue(IntPtr value) => _value = value.ToInt64();
        public JValue(IJavaObject value) => _value = value?.Handle.ToInt64() ?? 0;
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, where Mono.Android wraps it so that exceptions are
        /// caught before they reach Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class ResourceIdManager
    {
        /// <summary>The resource ids in Resource.Designer.cs are final here; nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }

    /// <summary>
    /// The JNI functions. Strings, arrays and peers are kept in a handle table, so what is handed
    /// to "Java" can be read back; method calls throw, as there is no Java code to run.
    /// </summary>
    public static class JNIEnv
    {
        static readonly Dictionary<IntPtr, object> Handles = new Dictionary<IntPtr, object>();
        static long _next;

        internal static System.Exception NoJava(string member) =>
            new Java.Lang.RuntimeException($"No Java VM on this host to run {member}");

        internal static IntPtr Register(object value)
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }

            // Handles are a counter starting at 1, so a non-null value never gets zero; they are
            // plain keys, not JNI references.
            var handle = new IntPtr(Interlocked.Increment(ref _next));
            lock (Handles)
            {
                Handles[handle] = value;
            }

            return handle;
        }

        internal static void Bind(IntPtr handle, object value)
        {
            if (handle == IntPtr.Zero)
            {
                return;
            }

            lock (Handles)
            {
                Handles[handle] = value;
            }
        }

        internal static object Lookup(IntPtr handle)
        {
            lock (Handles)
            {
                return handle != IntPtr.Zero && Handles.TryGetValue(handle, out var value) ? value : null;
            }
        }

        internal static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }

            var value = Lookup(handle);
            if (value is T peer)
            {
                return peer;
            }

            // A handle with no managed peer yet gets one, as Mono.Android wraps a Java object.
            var type = typeof(T);
            if (type.IsInterface || type.IsAbstract)
            {
                type = type.Assembly.GetType(type.FullName + "Invoker") ?? throw new Java.Lang.ClassCastException($"No peer type for {typeof(T)}");
            }

            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] parameters) => Register(new object());

        public static IntPtr StartCreateInstance(Type type, string signature, params JValue[] parameters) => Register(new object());

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] parameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] parameters)
        {
        }

        /// <summary>
        /// Never fails: the id is a table handle to name plus signature, which the Call methods use
        /// to name the member in their exception, where JNI raises NoSuchMethodError for a missing
        /// method.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Register(name + signature);

        /// <summary>
        /// A new handle to the managed Type is made on each call, rather than a reference to the
        /// Java class.
        /// </summary>
        public static IntPtr GetObjectClass(IntPtr jobject) => Register(Lookup(jobject)?.GetType());

        public static string GetClassNameFromInstance(IntPtr jobject) => Lookup(jobject)?.GetType().FullName;

        /// <summary>
        /// True for any object in the table, whatever jclass is, where JNI checks the object's
        /// class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => Lookup(jobject) != null;

        /// <summary>
        /// Gives back the same handle, where JNI makes a new global reference.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        /// <summary>
        /// Nothing is freed here, and the entry stays in the table, where JNI releases the
        /// reference.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
        }

        public static IntPtr NewString(string text) => Register(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => Lookup(value) as string;

        public static IntPtr NewArray<T>(T[] array) => Register(array);

        public static IntPtr NewArray<T>(IList<T> array) => Register(array?.ToArray());

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (Lookup(src) is T[] source && dest != null && !ReferenceEquals(source, dest))
            {
                Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
            }
        }

        /// <summary>
        /// Leaves dest unchanged, where Mono.Android copies the Java array's items into it.
        /// </summary>
        public static void CopyArray<T>(IntPtr src, IList<T> dest)
        {
        }

        public static Array GetArray(IntPtr array, JniHandleOwnership transfer, Type elementType) => Lookup(array) as Array;

        public static T[] GetArray<T>(IntPtr array) => Lookup(array) as T[];

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr ToLocalJniHandle<T>(IList<T> value) => Register(value);

        public static IntPtr ToLocalJniHandle<TKey, TValue>(IDictionary<TKey, TValue> value) => Register(value);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parameters) => throw NoJava(Lookup(jmethod) as string);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parameters) => throw NoJava(Lookup(jmethod) as string);

        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parameters) => throw NoJava(Lookup(jmethod) as string);

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parameters) => throw NoJava(Lookup(jmethod) as string);

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parameters) => throw NoJava(Lookup(jmethod) as string);

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parameters) => throw NoJava(Lookup(jmethod) as string);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parameters) => throw NoJava(Lookup(jmethod) as string);

        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parameters) => throw NoJava(Lookup(jmethod) as string);

        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parameters) => throw NoJava(Lookup(jmethod) as string);

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parameters) => throw NoJava(Lookup(jmethod) as string);
    }

    /// <summary>Java collections seen from .NET: the managed list or map handed over, or an empty one.</summary>
    public class JavaList : List<object>
    {
        /// <summary>
        /// An unknown or zero handle gives a new empty list rather than null, which is what
        /// Mono.Android gives for a zero handle; a known handle gives back the very list object
        /// that was registered, not a Java-backed wrapper.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<IList>(handle).Value ?? new List<object>();

        public static IntPtr ToLocalJniHandle(IList items) => JNIEnv.NewArray(items?.Cast<object>().ToArray());
    }

    public class JavaList<T> : List<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<IList<T>>(handle).Value ?? new List<T>();

        public static IntPtr ToLocalJniHandle(IList<T> items) => JNIEnv.ToLocalJniHandle(items);
    }

    public class JavaCollection : List<object>
    {
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<ICollection>(handle).Value ?? new List<object>();

        public static IntPtr ToLocalJniHandle(ICollection items) => JNIEnv.NewArray(items?.Cast<object>().ToArray());
    }

    public class JavaCollection<T> : List<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<ICollection<T>>(handle).Value ?? new List<T>();

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JNIEnv.ToLocalJniHandle(items?.ToList());
    }

    public class JavaSet<T> : HashSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<ICollection<T>>(handle).Value ?? new HashSet<T>();

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JNIEnv.ToLocalJniHandle(items?.ToList());
    }

    public class JavaDictionary : Dictionary<object, object>
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<IDictionary>(handle).Value ?? new Dictionary<object, object>();
    }

    public class JavaDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public static IDictionary<TKey, TValue> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<IDictionary<TKey, TValue>>(handle).Value ?? new Dictionary<TKey, TValue>();

        public static IntPtr ToLocalJniHandle(IDictionary<TKey, TValue> items) => JNIEnv.ToLocalJniHandle(items);
    }

    public class JavaArray<T> : List<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => new JavaHandleValue<IList<T>>(handle).Value ?? new List<T>();

        public static IntPtr ToLocalJniHandle(IList<T> items) => JNIEnv.ToLocalJniHandle(items);
    }

    readonly struct JavaHandleValue<T> where T : class
    {
        public JavaHandleValue(IntPtr handle) => Value = JNIEnv.Lookup(handle) as T;

        public T Value { get; }
    }
}
