using Minoza.TELRIVAN.MochaNET;
using Xunit;

namespace MochaNET.Tests
{
    public class CameraTests
    {
        [Fact]
        public void CameraCountFindsEachListedCamera()
        {
            // Two models are listed, and the Cameras entries are expected in the same order as the
            // list.
            using (CMochaNET mocha = StandIn.Open("E-1,E-300"))
            {
                Assert.Equal(2u, mocha.CameraCount());
                // a second count rebuilds the list rather than adding to it
                Assert.Equal(2u, mocha.CameraCount());
                Assert.Equal(2, mocha.Cameras.Count);
                Assert.Equal("E-1", mocha.Cameras[0].CameraModel);
                Assert.Equal("E-300", mocha.Cameras[1].CameraModel);
                Assert.True(mocha.Cameras[0].Connected);
                Assert.True(mocha.Cameras[1].Connected);
                Assert.Equal(100, mocha.Cameras[0].BatteryLevel);
                Assert.Equal(5000u, mocha.Cameras[0].FocalLength);
            }
        }

        [Fact]
        public void SettingsReadBackAsSetOnTheirCameraOnly()
        {
            using (CMochaNET mocha = StandIn.Open("E-1,E-300"))
            {
                mocha.CameraCount();
                CMochaCamera camera = mocha.Cameras[0];
                CMochaCamera other = mocha.Cameras[1];
                // The second camera's values are saved before the first camera is changed, so the
                // last two asserts show that a setting does not carry over to another camera.
                ushort otherIso = other.ISO;
                short otherGradation = other.GradationMode;

                camera.ISO = (ushort)MochaISO.PRM_ISO_400;
                camera.Contrast = 254;
                camera.ExposureBias = -7;
                // The high 16 bits hold the numerator and the low 16 bits the denominator: (1 <<
                // 16) | 250 is the value the last test prints as "1/250 sec.".
                camera.ExposureEx = (1u << 16) | 250u;
                // A negative value checks that signed properties keep their sign after a round
                // trip.
                camera.GradationMode = -1;

                Assert.Equal((ushort)MochaISO.PRM_ISO_400, camera.ISO);
                Assert.Equal(254, camera.Contrast);
                Assert.Equal(-7, camera.ExposureBias);
                Assert.Equal((1u << 16) | 250u, camera.ExposureEx);
                Assert.Equal(-1, camera.GradationMode);
                Assert.Equal(otherIso, other.ISO);
                Assert.Equal(otherGradation, other.GradationMode);
            }
        }

        [Fact]
        public void CommandsReturnTheNativeStatus()
        {
            using (CMochaNET mocha = StandIn.Open("E-1"))
            {
                mocha.CameraCount();
                CMochaCamera camera = mocha.Cameras[0];

                Assert.Equal(0, camera.SaveCameraPreset((uint)MochaPresetMode.PRM_PRESET_1));
                // Preset 5 is not accepted, and the native status comes back as the return value
                // instead of an exception.
                Assert.Equal((int)MochaResponse.RES_INVALID_PARAMETER, camera.SaveCameraPreset(5));
                Assert.Equal(0, camera.SetWBBias(3, -2));
                // SetWBBias writes both biases in one call, and each can be read back through its
                // own property.
                Assert.Equal(3, camera.ManualWB_RB_Bias);
                Assert.Equal(-2, camera.ManualWB_GMBias);
                Assert.Equal(0, camera.SelfCleaning());

                Assert.Equal(0, camera.Disconnect());
                Assert.False(camera.Connected);
                // After Disconnect, the commands fail with RES_NOT_CONNECTED, and so does a second
                // Disconnect.
                Assert.Equal((int)MochaResponse.RES_NOT_CONNECTED, camera.SelfCleaning());
                Assert.Equal((int)MochaResponse.RES_NOT_CONNECTED, camera.SetWBBias(1, 1));
                Assert.Equal((int)MochaResponse.RES_NOT_CONNECTED, camera.Disconnect());
            }
        }

        [Fact]
        public void LastErrorDescribesTheFailingCall()
        {
            using (CMochaNET mocha = StandIn.Open("E-1"))
            {
                mocha.CameraCount();
                // The returned status is ignored here: the failure is read back through
                // GetLastMochaError.
                mocha.Cameras[0].SaveCameraPreset(9);

                CMochaNETError error = mocha.GetLastMochaError();
                Assert.Equal((int)MochaResponse.RES_INVALID_PARAMETER, error.ErrorCode());
                Assert.Equal("RES_INVALID_PARAMETER", error.ErrorMessageA());
                Assert.Equal("SaveCameraPreset", error.FunctionA());
                // Only the message and the function name are fixed. The module text is only
                // required to be non-empty.
                Assert.NotEmpty(error.ModuleA());
            }
        }

        [Fact]
        public void ApertureAndExposurePrintTheirValues()
        {
            Assert.Equal("2.80", new CMochaAperture(280).ToString());
            // 1/250 keeps the fraction. 25/10 is at least one and prints as 2.5. 10/40 prints as 1
            // over 40/10, which is 4.0.
            Assert.Equal("1/250 sec.", new CMochaExposure((1u << 16) | 250u).ToString());
            Assert.Equal("2.5 sec.", new CMochaExposure((25u << 16) | 10u).ToString());
            Assert.Equal("1/4.0 sec.", new CMochaExposure((10u << 16) | 40u).ToString());
        }
    }
}
