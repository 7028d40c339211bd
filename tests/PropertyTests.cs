/*
 * Checks what a camera exposes as properties: the property list, lookups by op code with their
 * data type, form and value count, the PropertyChangedEvent raised by setting ISO, and the
 * teardown done by disposing a camera. Cameras come from StandIn.Open and are reached through
 * Cameras after CameraCount.
 */
using System;
using System.Collections.Generic;
using Minoza.TELRIVAN.MochaNET;
using Xunit;

namespace MochaNET.Tests
{
    public class PropertyTests
    {
        [Fact]
        public void CameraListsItsProperties()
        {
            using (CMochaNET mocha = StandIn.Open("E-1"))
            {
                // This test never calls InitMocha; CameraCount alone makes the camera and its
                // properties available.
                mocha.CameraCount();
                CMochaCamera camera = mocha.Cameras[0];
                // NumProperties and Properties.Count must agree, both 95 for this model.
                Assert.Equal(95u, camera.NumProperties);
                Assert.Equal(95, camera.Properties.Count);

                CMochaProperty iso = camera.FindProperty((ushort)MochaProperty.OP_EXPOSURE_INDEX);
                Assert.Equal("OP_EXPOSURE_INDEX", iso.Name);
                Assert.Equal((ushort)MochaProperty.OP_EXPOSURE_INDEX, iso.OpCode);
                Assert.Equal((short)MochaDataType.DAT_TYPE_UINT16, iso.DataType);
                Assert.Equal((int)MochaFormType.FORM_FLG_ENUM, iso.FormType);
                // An enum-form property lists one value per member of its enum, so NumValues
                // equals the member count of MochaISO.
                Assert.Equal(Enum.GetValues(typeof(MochaISO)).Length, iso.NumValues);

                CMochaProperty contrast = camera.FindProperty((ushort)MochaProperty.OP_CONTRAST);
                Assert.Equal((short)MochaDataType.DAT_TYPE_UINT8, contrast.DataType);
                Assert.Equal(Enum.GetValues(typeof(MochaContrast)).Length, contrast.NumValues);

                CMochaProperty aperture = camera.FindProperty((ushort)MochaProperty.OP_FNUMBER);
                // A property with FORM_FLG_NONE has no value list, so NumValues is 0.
                Assert.Equal((int)MochaFormType.FORM_FLG_NONE, aperture.FormType);
                Assert.Equal(0, aperture.NumValues);

                // FindProperty returns null for an op code the camera does not list, rather than
                // throwing.
                Assert.Null(camera.FindProperty((ushort)MochaProperty.OP_CAPTURE));
            }
        }

        [Fact]
        public void SettingRaisesPropertyChangedWithTheCamerasProperty()
        {
            using (CMochaNET mocha = StandIn.Open("E-1,E-300"))
            {
                List<CMochaNETEventArgs> changes = new List<CMochaNETEventArgs>();
                mocha.PropertyChangedEvent += (sender, e) => changes.Add(e);
                mocha.InitMocha();
                mocha.CameraCount();

                mocha.Cameras[1].ISO = (ushort)MochaISO.PRM_ISO_800;

                Assert.True(StandIn.Pump(() => changes.Count == 1));
                Assert.Equal(1u, changes[0].Camera);
                // Assert.Same requires the event to carry the same property object that
                // FindProperty returns, not an equal copy.
                Assert.Same(mocha.Cameras[1].FindProperty((ushort)MochaProperty.OP_EXPOSURE_INDEX), changes[0].Property);
                Assert.Equal((ushort)MochaISO.PRM_ISO_800, mocha.Cameras[1].ISO);
            }
        }

        [Fact]
        public void DisposingACameraDisconnectsIt()
        {
            using (CMochaNET mocha = StandIn.Open("E-1"))
            {
                mocha.CameraCount();
                CMochaCamera camera = mocha.Cameras[0];

                // Dispose disconnects the camera and empties its property list, leaving
                // NumProperties at 0.
                camera.Dispose();

                Assert.False(camera.Connected);
                Assert.Equal(0u, camera.NumProperties);
                // a second Dispose skips the disconnect of a camera that is not connected
                camera.Dispose();
                // A last error of 0 shows the second Dispose issued no failing disconnect call.
                Assert.Equal(0, mocha.GetLastMochaError().ErrorCode());
            }
        }
    }
}
