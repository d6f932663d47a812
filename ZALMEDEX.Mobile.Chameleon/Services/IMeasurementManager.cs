/*
 * Contract for holding measurements: a current selection plus recent and saved lists, with
 * operations to add one from a device scan, save, delete and rename.
 */
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using System.Collections.ObjectModel;
using ZALMEDEX.Mobile.Chameleon.Models;
using ZALMEDEX.Mobile.DeviceConnector;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Services
{
    public interface IMeasurementManager
    {
        Measurement SelectedMeasurement { get; set; }

        /// <summary>
        /// Observable collections let bound lists follow adds and removals.
        /// </summary>
        ObservableCollection<Measurement> RecentMeasurements { get; }

        ObservableCollection<Measurement> SavedMeasurements { get; }

        void AddMeasurement(IColorScan scan, string deviceId, DeviceType deviceType);

        void SaveMeasurement(Measurement measurement);

        void DeleteMeasurement(Measurement measurement);

        void UpdateMeasurementName(Measurement measurement, string name);
    }
}
