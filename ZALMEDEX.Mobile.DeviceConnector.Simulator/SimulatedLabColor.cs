using System;
using Interfaces = ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator;

/// <summary>
/// Simulated LAB color values for testing purposes
/// </summary>
public class SimulatedLabColor : Interfaces.ILabColor
{
    /// <summary>
    /// Simulated L value for ColorMuse device (lightness)
    /// </summary>
    private const double SimColorMuseL = 70.15255249054428d;
    
    /// <summary>
    /// Simulated a* value for ColorMuse device (green-red axis)
    /// </summary>
    private const double SimColorMuseA = 37.3845117202749d;
    
    /// <summary>
    /// Simulated b* value for ColorMuse device (blue-yellow axis)
    /// </summary>
    private const double SimColorMuseB = 61.435508847035756d;
    
    /// <summary>
    /// RGB red component for ColorMuse simulated color
    /// </summary>
    private const int SimColorMuseRgbR = 250;
    
    /// <summary>
    /// RGB green component for ColorMuse simulated color
    /// </summary>
    private const int SimColorMuseRgbG = 142;
    
    /// <summary>
    /// RGB blue component for ColorMuse simulated color
    /// </summary>
    private const int SimColorMuseRgbB = 56;

    /// <summary>
    /// Simulated L value for WelrevanMini D50 illuminant (lightness)
    /// </summary>
    private const double SimWelrevanMiniD50L = 69.92353033707975d;
    
    /// <summary>
    /// Simulated a* value for WelrevanMini D50 illuminant (green-red axis)
    /// </summary>
    private const double SimWelrevanMiniD50A = 40.23040244168069d;
    
    /// <summary>
    /// Simulated b* value for WelrevanMini D50 illuminant (blue-yellow axis)
    /// </summary>
    private const double SimWelrevanMiniD50B = 69.8783096387738d;
    
    /// <summary>
    /// RGB red component for WelrevanMini D50 simulated color
    /// </summary>
    private const int SimWelrevanMiniD50RgbR = 254;
    
    /// <summary>
    /// RGB green component for WelrevanMini D50 simulated color
    /// </summary>
    private const int SimWelrevanMiniD50RgbG = 139;
    
    /// <summary>
    /// RGB blue component for WelrevanMini D50 simulated color
    /// </summary>
    private const int SimWelrevanMiniD50RgbB = 33;

    /// <summary>
    /// Simulated L value for WelrevanMini D65 illuminant (lightness)
    /// </summary>
    private const double SimWelrevanMiniD65L = 74.09118511325867d;
    
    /// <summary>
    /// Simulated a* value for WelrevanMini D65 illuminant (green-red axis)
    /// </summary>
    private const double SimWelrevanMiniD65A = 25.252127385316903d;
    
    /// <summary>
    /// Simulated b* value for WelrevanMini D65 illuminant (blue-yellow axis)
    /// </summary>
    private const double SimWelrevanMiniD65B = 80.43825052700267d;
    
    /// <summary>
    /// RGB red component for WelrevanMini D65 simulated color
    /// </summary>
    private const int SimWelrevanMiniD65RgbR = 254;
    
    /// <summary>
    /// RGB green component for WelrevanMini D65 simulated color
    /// </summary>
    private const int SimWelrevanMiniD65RgbG = 162;
    
    /// <summary>
    /// RGB blue component for WelrevanMini D65 simulated color
    /// </summary>
    private const int SimWelrevanMiniD65RgbB = 0;

    /// <summary>
    /// Standard geometry angle (45 degrees) used in simulation
    /// </summary>
    private const int SimGeometry = 45;

    /// <summary>
    /// The device type that generated this color data
    /// </summary>
    public DeviceType DeviceType { get; }

    /// <summary>
    /// L* value (lightness) from 0 (black) to 100 (white)
    /// </summary>
    public double L { get; }

    /// <summary>
    /// a* value (green-red axis) typically ranging from -128 (green) to +127 (red)
    /// </summary>
    public double A { get; }

    /// <summary>
    /// b* value (blue-yellow axis) typically ranging from -128 (blue) to +127 (yellow)
    /// </summary>
    public double B { get; }

    /// <summary>
    /// Geometry angle used for this measurement
    /// </summary>
    public int Geometry { get; }

    /// <summary>
    /// Illuminant type used for this measurement
    /// </summary>
    public Illuminant Illuminant { get; }

    /// <summary>
    /// Observer type used for this measurement
    /// </summary>
    public ObserverType ObserverType { get; }

    /// <summary>
    /// RGB color representation for display purposes
    /// </summary>
    public Models.RgbColor DisplayColor { get; }

    /// <summary>
    /// Generates simulated LAB color data for the specified device type, observer, and illuminant
    /// </summary>
    /// <param name="simulatedDeviceType">The device type to simulate</param>
    /// <param name="observer">The observer type</param>
    /// <param name="illuminant">The illuminant type</param>
    /// <exception cref="NotSupportedException">Thrown when the combination of parameters is not supported</exception>
    public SimulatedLabColor(DeviceType simulatedDeviceType, ObserverType observer, Illuminant illuminant)
    {
        // DeviceType is set before the checks, so it holds the requested type even when
        // construction ends in an exception.
        DeviceType = simulatedDeviceType;
        
        // Simulated ColorMuse measurement, 2-degree observer, D50 illuminant
        if (simulatedDeviceType == DeviceType.ColorMuse
            && observer == ObserverType.twoDeg
            && illuminant == Illuminant.D50)
        {
            // Example: a Color Muse scan with a 2-degree observer and D50 gives L 70.15, a* 37.38,
            // b* 61.44 and display RGB (250, 142, 56).
            L = SimColorMuseL;
            A = SimColorMuseA;
            B = SimColorMuseB;
            // Every supported combination reports the same 45-degree geometry.
            Geometry = SimGeometry;
            Illuminant = Illuminant.D50;
            ObserverType = ObserverType.twoDeg;
            DisplayColor = new Models.RgbColor
            {
                R = SimColorMuseRgbR,
                G = SimColorMuseRgbG,
                B = SimColorMuseRgbB,
            };
        }
        // Welrevan Mini, 2-degree observer, D50 illuminant
        else if (simulatedDeviceType == DeviceType.WelrevanMini 
                 && observer == ObserverType.twoDeg
                 && illuminant == Illuminant.D50)
        {
            // A Mini under D50 with a 2-degree observer gives L 69.92, a* 40.23, b* 69.88 and RGB
            // (254, 139, 33).
            L = SimWelrevanMiniD50L;
            A = SimWelrevanMiniD50A;
            B = SimWelrevanMiniD50B;
            Geometry = SimGeometry;
            Illuminant = Illuminant.D50;
            ObserverType = ObserverType.twoDeg;
            DisplayColor = new Models.RgbColor
            {
                R = SimWelrevanMiniD50RgbR,
                G = SimWelrevanMiniD50RgbG,
                B = SimWelrevanMiniD50RgbB,
            };
        }
        // Welrevan Mini, 10-degree observer, D65 illuminant
        else if (simulatedDeviceType == DeviceType.WelrevanMini
                 && observer == ObserverType.tenDeg
                 && illuminant == Illuminant.D65)
        {
            // A Mini under D65 with a 10-degree observer gives L 74.09, a* 25.25, b* 80.44 and RGB
            // (254, 162, 0).
            L = SimWelrevanMiniD65L;
            A = SimWelrevanMiniD65A;
            B = SimWelrevanMiniD65B;
            Geometry = SimGeometry;
            Illuminant = Illuminant.D65;
            ObserverType = ObserverType.tenDeg;
            DisplayColor = new Models.RgbColor
            {
                R = SimWelrevanMiniD65RgbR,
                G = SimWelrevanMiniD65RgbG,
                B = SimWelrevanMiniD65RgbB,
            };
        }
        else
        {
            // Every other combination throws, including a Color Muse under D65 and a Mini whose
            // observer does not match its illuminant.
            throw new NotSupportedException();
        }
    }
}
