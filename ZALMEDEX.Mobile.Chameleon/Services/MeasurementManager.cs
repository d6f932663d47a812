/*
 * Keeps recent and saved color measurements in two observable collections and stores both together
 * as one JSON file in the app data folder. Each measurement is labelled with a device display
 * name. The constructor loads the file and selects the newest recent measurement, or failing that
 * the newest saved one. Each method that changes a list then rewrites the whole file.
 * RecentMeasurements is the lock object for both collections and for the read-failed flag. A
 * friendly-name change in local storage relabels every measurement.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.DeviceConnector;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    sealed class MeasurementManager : BindableBase, IMeasurementManager
    {
        readonly IDeviceConnector _deviceConnector;
        readonly ILocalStorageHelper _localStorageHelper;
        string _filename;
        /// <summary>
        /// Set only when reading the file threw an IOException. Once it is set, StoreMeasurements
        /// writes nothing for the rest of this instance's life.
        /// </summary>
        bool _readFailed;

        Measurement _selectedMeasurement;
        public Measurement SelectedMeasurement { get => _selectedMeasurement; set => SetProperty(ref _selectedMeasurement, value); }

        /// <summary>
        /// Built on first use and then cached: "measurements.json" in FileSystem.AppDataDirectory.
        /// </summary>
        string Filename
        {
            get
            {
                if (_filename == null)
                {
                    var rootFolder = FileSystem.AppDataDirectory;
                    _filename = Path.Combine(rootFolder, "measurements.json");
                }
                return _filename;
            }
        }

        Dictionary<DeviceType, string> _deviceTypeNames;
        /// <summary>
        /// Filled once, on first use, from the connector's available device types; later changes to
        /// that list are not picked up. A device type listed twice would make Add throw.
        /// </summary>
        Dictionary<DeviceType, string> DeviceTypeNames
        {
            get
            {
                if (_deviceTypeNames == null)
                {
                    _deviceTypeNames = new Dictionary<DeviceType, string>();
                    foreach (var device in _deviceConnector.AvailableDeviceTypes)
                    {
                        _deviceTypeNames.Add(device.DeviceType, device.Name);
                    }
                }

                return _deviceTypeNames;
            }
        }

        public ObservableCollection<Measurement> RecentMeasurements { get; } = new ObservableCollection<Measurement>();
        public ObservableCollection<Measurement> SavedMeasurements { get; } = new ObservableCollection<Measurement>();

        public MeasurementManager(IDeviceConnector deviceConnector, ILocalStorageHelper localStorageHelper, ILayoutService layoutService)
        {
            _deviceConnector = deviceConnector;
            _localStorageHelper = localStorageHelper;
            // The handler ignores its arguments and relabels every measurement in both lists.
            _localStorageHelper.FriendlyNameChanged += (name, device) => UpdateFriendlyNames();
            // The file must be read before the next line, so the collections are filled when the
            // selection is made; if both are empty, the selection is null.
            ReadMeasurements();

            SelectedMeasurement = RecentMeasurements.FirstOrDefault() ?? SavedMeasurements.FirstOrDefault();
        }

        public void AddMeasurement(IColorScan scan, string deviceId, DeviceType deviceType)
        {
            var observerType = deviceType == DeviceType.WelrevanMini ? ObserverType.tenDeg : ObserverType.twoDeg;
            var illuminant = deviceType == DeviceType.WelrevanMini ? Illuminant.D65 : Illuminant.D50;

            // The Lab values are computed here from the raw scan, so this observer and illuminant
            // choice decides what is stored.
            var labColor = scan.GetLabColor(observerType, illuminant);
            var measurement = new Measurement
            {
                Created = DateTime.UtcNow.ToUnixTime(),
                RgbColor = scan.DisplayColor,
                LabColor = new Models.LabColor
                {
                    L = labColor.L,
                    A = labColor.A,
                    B = labColor.B,
                    DeviceType = labColor.DeviceType,
                    Geometry = labColor.Geometry,
                    Illuminant = labColor.Illuminant,
                    ObserverType = labColor.ObserverType,
                },
                DeviceId = deviceId,
            };

            // The label is set before the measurement is selected and inserted, so bound views see
            // it already named.
            UpdateFriendlyNameInMeasurement(measurement);

            // add the new measurement add the start of the recent measurements list
            SelectedMeasurement = measurement;

            // Inserting at index 0 keeps the list newest-first. For example, with 50 entries the
            // insert makes 51, and the loop removes index 50, the oldest entry.
            lock (RecentMeasurements)
            {
                RecentMeasurements.Insert(0, measurement);

                while (RecentMeasurements.Count > 50)
                {
                    RecentMeasurements.RemoveAt(50);
                }
            }

            StoreMeasurements();
        }

        /// <summary>
        /// Moves a measurement to the front of the saved list. Saving one that is already saved
        /// leaves a single copy, and the file is rewritten either way.
        /// </summary>
        public void SaveMeasurement(Measurement measurement)
        {
            lock (RecentMeasurements)
            {
                if (RecentMeasurements.Contains(measurement))
                {
                    RecentMeasurements.Remove(measurement);
                }

                if (!SavedMeasurements.Contains(measurement))
                {
                    SavedMeasurements.Insert(0, measurement);
                }
            }

            StoreMeasurements();
        }

        /// <summary>
        /// Removes the measurement from whichever list holds it. SelectedMeasurement is not changed
        /// here.
        /// </summary>
        public void DeleteMeasurement(Measurement measurement)
        {
            lock (RecentMeasurements)
            {
                if (RecentMeasurements.Contains(measurement))
                {
                    RecentMeasurements.Remove(measurement);
                }

                if (SavedMeasurements.Contains(measurement))
                {
                    SavedMeasurements.Remove(measurement);
                }
            }

            StoreMeasurements();
        }

        /// <summary>
        /// The name is changed in place on the shared object, and the whole file is then rewritten.
        /// </summary>
        public void UpdateMeasurementName(Measurement measurement, string name)
        {
            measurement.Name = name;
            StoreMeasurements();
        }

        /// <summary>
        /// Writes ToList snapshots taken under the lock. Any exception is swallowed, so a failed
        /// write leaves memory unchanged and reports nothing.
        /// </summary>
        void StoreMeasurements()
        {
            lock (RecentMeasurements)
            {
                // A file that failed to read is left untouched so its contents are kept.
                if (_readFailed)
                    return;

                try
                {
                    var storage = new Measurements
                    {
                        RecentMeasurements = RecentMeasurements.ToList(),
                        SavedMeasurements = SavedMeasurements.ToList(),
                    };

                    File.WriteAllText(Filename, JsonConvert.SerializeObject(storage));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// A missing file gives empty lists, and a null list in the JSON becomes an empty one. Any
        /// exception clears both lists, but only an IOException blocks later writes. After a JSON
        /// parse error, for example, the next store overwrites the file with the new lists.
        /// </summary>
        void ReadMeasurements()
        {
            try
            {
                var storage = !File.Exists(Filename) ? new Measurements() : JsonConvert.DeserializeObject<Measurements>(File.ReadAllText(Filename));
                lock (RecentMeasurements)
                {
                    RecentMeasurements.CopyFrom(storage.RecentMeasurements ?? new List<Measurement>());
                    SavedMeasurements.CopyFrom(storage.SavedMeasurements ?? new List<Measurement>());
                }
                // Runs after the lock is released; UpdateFriendlyNames takes the lock again
                // itself.
                UpdateFriendlyNames();
            }
            catch (Exception e)
            {
                lock (RecentMeasurements)
                {
                    _readFailed = e is IOException;
                    RecentMeasurements.Clear();
                    SavedMeasurements.Clear();
                }
            }
        }

        void UpdateFriendlyNames()
        {
            lock (RecentMeasurements)
            {
                foreach (var measurement in RecentMeasurements)
                {
                    UpdateFriendlyNameInMeasurement(measurement);
                }

                foreach (var measurement in SavedMeasurements)
                {
                    UpdateFriendlyNameInMeasurement(measurement);
                }
            }
        }

        void UpdateFriendlyNameInMeasurement(Measurement measurement)
        {
            // Label is the connector's type name, or the enum name for unknown types, followed by
            // " - " and the friendly name when one is set; for example "Welrevan Mini - Bench".
            var deviceTypeName = DeviceTypeNames.ContainsKey(measurement.LabColor.DeviceType) ? DeviceTypeNames[measurement.LabColor.DeviceType] : measurement.LabColor.DeviceType.ToString();
            // The friendly name is looked up only for a non-blank device id, and a blank result
            // adds nothing to the label.
            if (!string.IsNullOrWhiteSpace(measurement.DeviceId))
            {
                var friendlyName = _localStorageHelper.GetFriendlyName(measurement.LabColor.DeviceType, measurement.DeviceId);
                if (!string.IsNullOrWhiteSpace(friendlyName))
                    deviceTypeName += " - " + friendlyName;
            }
            // This overwrites any DeviceName the measurement was loaded with.
            measurement.DeviceName = deviceTypeName;
        }
    }
}
