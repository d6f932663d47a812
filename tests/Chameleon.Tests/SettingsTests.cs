/*
 * Checks Settings over SettingsService: defaults, values read back by a fresh instance, and an
 * unparsable product list. It also checks the product family numbers sent with a search. The
 * constructor gives each test its own empty data folder. xUnit builds a new instance per test, so
 * stored values never leak from one test into another.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Chameleon.Services;
using ZALMEDEX.Mobile.DeviceConnector;

namespace Chameleon.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            // Runs before every test and points storage at a new temp folder.
            Environment.SetEnvironmentVariable("CHAMELEON_DATA_DIR", Directory.CreateTempSubdirectory("chameleon").FullName);
        }

        [Fact]
        public void SettingsStartWithTheirDefaultsAndKeepWhatIsStored()
        {
            var settings = new Settings(new SettingsService());
            Assert.Equal(DeviceType.ColorMuse, settings.SelectedDeviceType);
            Assert.Equal(ConnectionMethod.DirectConnect, settings.SelectedConnectionMethod);
            Assert.Empty(settings.SelectedProducts);
            Assert.Null(settings.SelectedLanguage);

            settings.SelectedDeviceType = DeviceType.Simulator;
            settings.SelectedConnectionMethod = ConnectionMethod.SimulatedWelrevanStrongestSignal;
            settings.SelectedProducts = new[] { Product.AGHDT, Product.QB };

            // A new Settings and SettingsService pair must read the values back from storage, not
            // from memory.
            var reread = new Settings(new SettingsService());
            Assert.Equal(DeviceType.Simulator, reread.SelectedDeviceType);
            Assert.Equal(ConnectionMethod.SimulatedWelrevanStrongestSignal, reread.SelectedConnectionMethod);
            Assert.Equal(new[] { Product.AGHDT, Product.QB }, reread.SelectedProducts);
        }

        [Fact]
        public void AnUnreadableProductListCountsAsNoSelection()
        {
            // "x" can't be read as a product, so the whole stored list is expected to count as
            // empty.
            new SettingsService().StoreProperty("70,x", nameof(Settings.SelectedProducts));

            Assert.Empty(new Settings(new SettingsService()).SelectedProducts);
        }

        [Fact]
        public void EveryProductSendsItsOwnFamilyNumber()
        {
            var numbers = Enum.GetValues<Product>().Select(p => p.GetFamilyProductNumber()).ToArray();

            // Follows the declaration order of Product, as Enum.GetValues returns it.
            Assert.Equal(new[] { 1502, 1180, 1181, 1182, 1183, 1015, 1409, 1062 }, numbers);
            // 1 is not one of the enum's values, so no family number exists for it.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((Product)1).GetFamilyProductNumber());
        }
    }
}
