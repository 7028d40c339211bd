/*
 * Exercises the camera wrapper from a console in a fixed order: it hooks handlers that count and
 * print attach, image, detach, property and transfer events, starts the wrapper, waits for the
 * cameras, changes settings on the first camera, captures, reads the image header, disconnects
 * twice and prints the last error. Between steps, Pump processes pending Windows Forms messages
 * until a counter condition holds, and that is how the code waits for the events each step raises.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Minoza.TELRIVAN.MochaNET;

namespace MochaNET.Example
{
    /// <summary>
    /// Finds the cameras, changes settings on camera 0, takes a picture, fetches its header and
    /// disconnects, printing each step and each event.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Calls Application.DoEvents until done returns true or two seconds pass, and returns
        /// either way, so callers must check the counters again afterwards.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(2);
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
        }

        static int Main()
        {
            CMochaNET mocha = new CMochaNET();
            // These counters change only inside the handlers below, which capture them, so they
            // move only while Pump is processing messages.
            int attached = 0, images = 0, detached = 0;
            mocha.DeviceAttachEvent += (sender, e) =>
            {
                attached++;
                Console.WriteLine("Camera {0} attached; {1} camera(s) found.", e.Camera, mocha.CameraCount());
                // The event gives the camera number as an unsigned value, so it is cast to int to
                // index Cameras.
                CMochaCamera camera = mocha.Cameras[(int)e.Camera];
                Console.WriteLine("  {0}: connected {1}, battery {2}", camera.CameraModel, camera.Connected, camera.BatteryLevel);
            };
            mocha.DeviceDetachEvent += (sender, e) => { detached++; Console.WriteLine("Camera {0} detached.", e.Camera); };
            mocha.PropertyChangedEvent += (sender, e) => Console.WriteLine("Camera {0}: {1} changed.", e.Camera, e.Property.Name);
            mocha.TransferProgressEvent += (sender, e) => Console.WriteLine("Transfer: {0} of {1} bytes.", e.Bytes, e.TotalBytes);
            mocha.ImageReadyEvent += (sender, e) =>
            {
                images++;
                uint size = mocha.ImageHeaderSize(e.ObjectHandle);
                Console.WriteLine("Image 0x{0:X} ready: type 0x{1:X}, {2} bytes, header {3} bytes.", e.ObjectHandle,
                    mocha.ImageType(e.ObjectHandle), mocha.ImageFileSize(e.ObjectHandle), size);
                // The buffer is sized from ImageHeaderSize, and it is printed as ASCII only when
                // GetImageHeader returns 0.
                byte[] header = new byte[size];
                if (mocha.GetImageHeader(e.Camera, e.ObjectHandle, header, size) == 0)
                    Console.WriteLine("Header: {0}", Encoding.ASCII.GetString(header));
            };

            Console.WriteLine("InitMocha: {0}", mocha.InitMocha());
            // Waits until at least one camera has attached and every camera in Cameras has raised
            // its attach event.
            Pump(() => attached > 0 && attached == mocha.Cameras.Count);
            // If no camera attached within the two seconds, the wrapper is disposed and the
            // program exits with 0.
            if (attached == 0)
            {
                Console.WriteLine("No camera is attached. Set MOCHA_STANDIN_CAMERAS, e.g. to E-1,E-300.");
                mocha.Dispose();
                return 0;
            }

            CMochaCamera cam = mocha.Cameras[0];
            cam.ISO = (ushort)MochaISO.PRM_ISO_400;
            cam.ExposureBias = -7;
            Console.WriteLine("ISO {0}, exposure bias {1}", cam.ISO, cam.ExposureBias);
            CMochaProperty iso = cam.FindProperty((ushort)MochaProperty.OP_EXPOSURE_INDEX);
            Console.WriteLine("{0} properties; {1} has {2} values", cam.NumProperties, iso.Name, iso.NumValues);
            Console.WriteLine("SetWBBias: {0}; RB {1}, GM {2}", cam.SetWBBias(3, -2), cam.ManualWB_RB_Bias, cam.ManualWB_GMBias);
            Console.WriteLine("SaveCameraPreset(1): {0}", cam.SaveCameraPreset(1));
            cam.Aperture = 280;
            // Packs two 16-bit halves into one value: (1 << 16) | 250 gives 65786.
            cam.ExposureEx = (1u << 16) | 250u;
            Console.WriteLine("Aperture f/{0}, exposure {1}", new CMochaAperture(cam.Aperture), new CMochaExposure(cam.ExposureEx));

            cam.Capture((int)MochaReleaseMode.PRM_2ND_REL);
            Pump(() => images > 0);

            Console.WriteLine("Disconnect: {0}", cam.Disconnect());
            Pump(() => detached > 0);
            // The camera was already disconnected above, so this result and the last error printed
            // next show how a repeated call is reported.
            Console.WriteLine("Disconnect again: {0}", cam.Disconnect());
            CMochaNETError error = mocha.GetLastMochaError();
            Console.WriteLine("Last error: {0} {1} in {2}", error.ErrorCode(), error.ErrorMessageA(), error.FunctionA());

            mocha.Dispose();
            return 0;
        }
    }
}
