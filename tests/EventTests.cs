/*
 * Checks the camera events of CMochaNET: attach, detach, image ready and transfer progress, plus
 * the error codes left when a call is refused. Each test opens a CMochaNET through StandIn.Open
 * with a comma-separated model list, where each model becomes one camera indexed from 0 in list
 * order. Handlers record event arguments into local lists or counters. Events raised from the
 * message loop are only seen once StandIn.Pump has run it, so asserts on them wait on Pump's
 * result. Every test calls CameraCount before indexing Cameras.
 */
using System.Collections.Generic;
using System.Text;
using Minoza.TELRIVAN.MochaNET;
using Xunit;

namespace MochaNET.Tests
{
    public class EventTests
    {
        [Fact]
        public void InitMochaAttachesEachCameraAndUnloadMochaEndsTheirSessions()
        {
            // Two models give camera 0 (E-1) and camera 1 (E-300), so exactly two attach events
            // are expected.
            using (CMochaNET mocha = StandIn.Open("E-1,E-300"))
            {
                List<uint> attached = new List<uint>();
                mocha.DeviceAttachEvent += (sender, e) => attached.Add(e.Camera);

                Assert.Equal(0, mocha.InitMocha());

                // InitMocha returns 0 before any attach event is delivered, so the test pumps
                // until both arrive and then checks they came in list order, 0 then 1.
                Assert.True(StandIn.Pump(() => attached.Count == 2));
                Assert.Equal(new uint[] { 0, 1 }, attached);

                mocha.UnloadMocha();
                // CameraCount is called again after unloading, before Cameras[0].Connected is
                // read.
                mocha.CameraCount();
                Assert.False(mocha.Cameras[0].Connected);
            }
        }

        [Fact]
        public void DisconnectRaisesDeviceDetach()
        {
            using (CMochaNET mocha = StandIn.Open("E-1,E-300"))
            {
                List<uint> detached = new List<uint>();
                mocha.DeviceDetachEvent += (sender, e) => detached.Add(e.Camera);
                mocha.InitMocha();
                mocha.CameraCount();

                // Only the second camera is disconnected, so exactly one detach event must arrive
                // and it must carry index 1, not 0.
                mocha.Cameras[1].Disconnect();

                Assert.True(StandIn.Pump(() => detached.Count == 1));
                Assert.Equal(1u, detached[0]);
            }
        }

        [Fact]
        public void CaptureRaisesImageReadyWithTheImagesFacts()
        {
            using (CMochaNET mocha = StandIn.Open("E-1"))
            {
                List<CMochaNETEventArgs> images = new List<CMochaNETEventArgs>();
                mocha.ImageReadyEvent += (sender, e) => images.Add(e);
                mocha.InitMocha();
                mocha.CameraCount();
                // Raw HQ resolution is set before the full press, and the image must then report
                // IMG_TYPE_RAW both in the event args and when its type is looked up by handle.
                mocha.Cameras[0].ResolutionMode = (ushort)MochaResolution.PRM_RESOLUTION_RAW_HQ;

                mocha.Cameras[0].Capture((int)MochaReleaseMode.PRM_2ND_REL);

                Assert.True(StandIn.Pump(() => images.Count == 1));
                CMochaNETEventArgs image = images[0];
                Assert.Equal(0u, image.Camera);
                Assert.Equal((ushort)MochaImageType.IMG_TYPE_RAW, image.ImageType);
                Assert.Equal((ushort)MochaImageType.IMG_TYPE_RAW, mocha.ImageType(image.ObjectHandle));
                uint headerSize = mocha.ImageHeaderSize(image.ObjectHandle);
                // The header is a proper part of the file, so its size lies from 1 to the file
                // size minus 1.
                Assert.InRange(headerSize, 1u, mocha.ImageFileSize(image.ObjectHandle) - 1);

                byte[] header = new byte[headerSize];
                // The first argument is the camera index (0 here). A return of 0 means success,
                // and the header text starts with the model name.
                Assert.Equal(0, mocha.GetImageHeader(0, image.ObjectHandle, header, headerSize));
                Assert.StartsWith("E-1", Encoding.ASCII.GetString(header));

                // other objects, such as the image's header, have no header object of their own
                for (uint handle = 1; handle < image.ObjectHandle; handle++)
                    Assert.Equal((uint)MochaResponse.RES_NO_VALID_OBJECTINFO, mocha.ImageHeaderSize(handle));
            }
        }

        [Fact]
        public void GetImageHeaderReportsTransferProgress()
        {
            using (CMochaNET mocha = StandIn.Open("E-1,E-300"))
            {
                List<CMochaNETEventArgs> images = new List<CMochaNETEventArgs>();
                List<CMochaNETEventArgs> progress = new List<CMochaNETEventArgs>();
                mocha.ImageReadyEvent += (sender, e) => images.Add(e);
                mocha.TransferProgressEvent += (sender, e) => progress.Add(e);
                mocha.InitMocha();
                mocha.CameraCount();
                mocha.Cameras[1].Capture((int)MochaReleaseMode.PRM_2ND_REL);
                Assert.True(StandIn.Pump(() => images.Count == 1));
                uint headerSize = mocha.ImageHeaderSize(images[0].ObjectHandle);

                // No Pump follows this call, so every progress event asserted below is raised
                // during GetImageHeader itself.
                mocha.GetImageHeader(1, images[0].ObjectHandle, new byte[headerSize], headerSize);

                // Progress must come in several steps with strictly rising Bytes, all tagged with
                // camera 1, and must end with Bytes and TotalBytes both equal to the header size.
                Assert.True(progress.Count > 1);
                for (int i = 1; i < progress.Count; i++)
                    Assert.True(progress[i].Bytes > progress[i - 1].Bytes);
                Assert.All(progress, e => Assert.Equal(1u, e.Camera));
                Assert.Equal(headerSize, progress[progress.Count - 1].Bytes);
                Assert.Equal(headerSize, progress[progress.Count - 1].TotalBytes);
            }
        }

        [Fact]
        public void NextCaptureWaitsForTheCaptureStatusMessage()
        {
            using (CMochaNET mocha = StandIn.Open("E-1"))
            {
                int images = 0;
                mocha.ImageReadyEvent += (sender, e) => images++;
                mocha.InitMocha();
                mocha.CameraCount();
                CMochaCamera camera = mocha.Cameras[0];

                camera.Capture((int)MochaReleaseMode.PRM_2ND_REL);
                // The second press comes before the first capture's status message has been
                // pumped, so it is refused and RES_DEVICE_BUSY is left as the last error.
                camera.Capture((int)MochaReleaseMode.PRM_2ND_REL);
                Assert.Equal((int)MochaResponse.RES_DEVICE_BUSY, mocha.GetLastMochaError().ErrorCode());

                // Pumping delivers the first image and frees the camera, so the press-hold capture
                // after it is accepted and yields the second image.
                Assert.True(StandIn.Pump(() => images == 1));
                camera.Capture((int)MochaReleaseMode.PRM_PRESS_HOLD);
                Assert.True(StandIn.Pump(() => images == 2));
            }
        }

        [Fact]
        public void FailuresLeaveNoImageAndTheBufferAlone()
        {
            using (CMochaNET mocha = StandIn.Open("E-1"))
            {
                int images = 0;
                mocha.ImageReadyEvent += (sender, e) => images++;
                mocha.InitMocha();
                mocha.CameraCount();

                // An unknown handle makes each size and type getter return
                // RES_NO_VALID_OBJECTINFO, cast to that getter's return type.
                Assert.Equal((uint)MochaResponse.RES_NO_VALID_OBJECTINFO, mocha.ImageFileSize(999));
                Assert.Equal((uint)MochaResponse.RES_NO_VALID_OBJECTINFO, mocha.ImageHeaderSize(999));
                Assert.Equal((ushort)MochaResponse.RES_NO_VALID_OBJECTINFO, mocha.ImageType(999));
                byte[] buffer = { 1, 2, 3, 4 };
                // GetImageHeader answers an unknown handle with a different code,
                // RES_INVALID_OBJECTHANDLE, and must not write into the caller's buffer.
                Assert.Equal((int)MochaResponse.RES_INVALID_OBJECTHANDLE, mocha.GetImageHeader(0, 999, buffer, 4));
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, buffer);

                // A release mode of 7 is refused with RES_INVALID_PARAMETER.
                mocha.Cameras[0].Capture(7);
                Assert.Equal((int)MochaResponse.RES_INVALID_PARAMETER, mocha.GetLastMochaError().ErrorCode());

                // a half press takes no picture, so the full press after it is not refused as busy
                mocha.Cameras[0].Capture((int)MochaReleaseMode.PRM_1ST_REL);
                mocha.Cameras[0].Capture((int)MochaReleaseMode.PRM_2ND_REL);
                // The last error is still the one from mode 7, so neither the half press nor the
                // full press after it set a new error such as RES_DEVICE_BUSY.
                Assert.Equal((int)MochaResponse.RES_INVALID_PARAMETER, mocha.GetLastMochaError().ErrorCode());
                Assert.True(StandIn.Pump(() => images == 1));

                // an image whose camera is gone before its transfer message arrives is dropped
                bool detached = false;
                mocha.DeviceDetachEvent += (sender, e) => detached = true;
                // Disconnect runs straight after the capture, before Pump delivers the transfer
                // message, so the image count stays at 1 once the detach is seen.
                mocha.Cameras[0].Capture((int)MochaReleaseMode.PRM_2ND_REL);
                mocha.Cameras[0].Disconnect();
                Assert.True(StandIn.Pump(() => detached));
                Assert.Equal(1, images);
            }
        }
    }
}
