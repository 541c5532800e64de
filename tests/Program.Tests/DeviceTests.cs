/*
 * Runs one device session: it opens the first listed device with a data callback and switches it
 * to free-running colour 2D. It checks a colour frame's three planes and its R and B raw content.
 * It then holds the device, confirms that no frame arrives within a second, fires a software
 * trigger, waits for a frame and closes the device. The callback converts each frame with
 * ToManaged and adds it to a list under a lock, because the callback and the polling in WaitFor
 * both use the list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;
using ZendaLio;

namespace Program.Tests
{
    // Runs BraveRio against the stand-in device library, in the order MainFrm.InitDevice uses it.
    public class DeviceTests
    {
        [Fact]
        public void OpenStreamHoldTriggerAndClose()
        {
            var device = new BraveRio(LogMediaType.Off, 1, true);
            var frames = new List<ManagedDataFrameStruct>();
            BraveRio.DataCallBackType onData = (format, frame) => { lock (frames) frames.Add(frame.ToManaged()); };
            device.SetDataCallBack(onData);
            Assert.True(device.UpdateDeviceList());
            Assert.True(device.GetDeviceCount() > 0);
            Assert.True(device.Open(device.GetDeviceInfo(0)));
            try
            {
                var basic = device.BasicSettings;
                basic.WorkingMode.Mode = WorkingModeType.WMTypeColor2D;
                basic.WorkingMode.IsRaw = 0;
                basic.TriggerSource = TriggerSourceType.FREE_RUNNING;
                basic.HoldState = 0;
                device.BasicSettings = basic;

                ManagedDataFrameStruct color = WaitFor(frames, f => f.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.WMTypeColor2D);
                var seq = color.FrameInfo.DataInfo.ChannelContentSequence;
                Assert.Equal(3, color.Channel());
                Assert.Equal(3 * color.Width() * color.Height(), color.Data.Length);
                Assert.True(seq.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_R_Raw) >= 0);
                Assert.True(seq.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_B_Raw) >= 0);

                basic.HoldState = 1;
                device.BasicSettings = basic;
                // The pause lets frames already under way land before the list is cleared. The
                // count taken a second later must then be zero.
                Thread.Sleep(600);
                int held;
                lock (frames) { frames.Clear(); }
                Thread.Sleep(1000);
                lock (frames) held = frames.Count;
                Assert.Equal(0, held);

                device.FireSoftwareTrigger();
                WaitFor(frames, f => true);
            }
            finally
            {
                device.Close();
            }
            Assert.Equal(DeviceStateType.DeviceState_Closed, device.DeviceState);
            // KeepAlive keeps the callback delegate reachable until after Close, so the collector
            // cannot reclaim it while the device may still call it.
            GC.KeepAlive(onData);
        }

        /// <summary>
        /// Polls the shared list every 50 ms, up to 100 times (about five seconds), and returns the
        /// first frame that matches. The match runs under the lock, and a timeout throws.
        /// </summary>
        static ManagedDataFrameStruct WaitFor(List<ManagedDataFrameStruct> frames, Func<ManagedDataFrameStruct, bool> match)
        {
            for (int i = 0; i < 100; i++)
            {
                lock (frames)
                    foreach (var f in frames)
                        if (match(f)) return f;
                Thread.Sleep(50);
            }
            throw new TimeoutException("no frame arrived");
        }
    }
}
