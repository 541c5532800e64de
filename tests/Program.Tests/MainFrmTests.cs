using System.Threading;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    public class MainFrmTests
    {
        [Fact]
        public void StartsWithTheDeviceStreamingAndClosesIt()
        {
            BraveRio device;
            using (var host = new MainFrmHost())
            {
                device = host.Device;
                // The first frame shows the device was opened and is streaming.
                ManagedDataFrameStruct frame = host.NextFrame();
                Assert.True(frame.Data.Length > 0);

                var display = host.Field<BraveRioDisplayPanel>("DisplayPanel");
                ManagedDataFrameStruct shown = default(ManagedDataFrameStruct);
                // Polls up to five seconds for the display to get a frame.
                for (int i = 0; i < 100 && shown.Data == null; i++)
                {
                    Thread.Sleep(50);
                    shown = MainFrmHost.Field<ManagedDataFrameStruct>(display, "CurData");
                }
                Assert.NotNull(shown.Data);
                // Only the resolution is compared, because by now the display may hold a later
                // frame.
                Assert.Equal(frame.FrameInfo.DataInfo.XPixResolution, shown.FrameInfo.DataInfo.XPixResolution);
            }
            // Checked after the host is disposed.
            Assert.Equal(DeviceStateType.DeviceState_Closed, device.DeviceState);
        }
    }
}
