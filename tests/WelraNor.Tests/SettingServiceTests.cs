/*
 * Checks that a LaserPower change assigned to Value on one SettingService is read back by a new
 * instance, so the change must outlive the object that made it.
 */
using Domain.Setting;
using Xunit;

namespace WelraNor.Tests
{
    public class SettingServiceTests
    {
        [Fact]
        public void ChangedSettingIsSavedAndReadBack()
        {
            var service = new SettingService(null, null);
            var setting = service.GetSettingValue();
            setting.LaserPower = setting.LaserPower + 7;
            int expected = setting.LaserPower;

            service.Value = setting;

            Assert.Equal(expected, new SettingService(null, null).GetSettingValue().LaserPower);
        }
    }
}
