/*
 * Exercises MainFrm's display panel, data buffer and language menu, reaching their private members
 * by name through MainFrmHost. One test feeds a colour frame with flat planes into the data
 * controller and waits for the big box to show the selected channel's value. Another buffers a
 * live frame, selects it, checks that later live frames leave it on display, then deletes it and
 * follows the focus. A third switches the menus to Chinese and back and compares the texts.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    // The display panel, the data buffer and the language menu, driven through MainFrm's own parts.
    public class DisplayBufferLanguageTests
    {
        [Fact]
        public void LiveFrameShowsTheChosenChannelInTheBigBox()
        {
            using (var host = new MainFrmHost())
            {
                var control = host.Field<BraveRioControlPanel>("ControlPanel");
                var display = host.Field<BraveRioDisplayPanel>("DisplayPanel");
                var buffer = host.Field<BraveRioDataController>("DataController");
                var combo = MainFrmHost.Field<ComboBox>(display, "ImageListCbb");
                host.Do(() => MainFrmHost.Field<RadioButton>(control, "WorkingModeColor2DRbt").PerformClick());
                ManagedDataFrameStruct frame = host.NextFrame(f => f.Channel() == 3);
                // The test waits for four combo entries before holding the device, so no live
                // frame replaces the one it feeds in next.
                MainFrmHost.Until(() => host.Do(() => combo.Items.Count) == 4);
                host.Do(() => control.HoldCkb.Checked = true);
                WaitUntilNoFrames(host);

                // Each channel gets its own flat value, so the big box shows which one it samples.
                byte[] data = (byte[])frame.Data.Clone();
                int plane = frame.Width() * frame.Height();
                // Plane c gets 40 + 50·c, so the planes hold 40, 90 and 140. Choosing combo index
                // 1 must then give a gray pixel of 90 at the box centre.
                for (int c = 0; c < 3; c++) for (int i = 0; i < plane; i++) data[c * plane + i] = (byte)(40 + 50 * c);
                frame.Data = data;
                buffer.HandleData(frame, control.MirroredSettings, true);
                host.Do(() => combo.SelectedIndex = 1);

                MainFrmHost.Until(() => host.Do(() =>
                {
                    Bitmap bmp = display.MasterDsb.Bitmap;
                    Color px = bmp == null ? Color.Empty : bmp.GetPixel(bmp.Width / 2, bmp.Height / 2);
                    return px.R == 90 && px.G == 90 && px.B == 90;
                }));
            }
        }

        [Fact]
        public void BufferedFrameIsShownWhileLiveFramesArriveAndCanBeDeleted()
        {
            using (var host = new MainFrmHost())
            {
                var display = host.Field<BraveRioDisplayPanel>("DisplayPanel");
                var buffer = host.Field<BraveRioDataController>("DataController");
                host.NextFrame();
                host.Do(() => MainFrmHost.Field<Button>(buffer, "BufferDataBtn").PerformClick());
                Assert.Single(buffer.DataItemList);
                MPDataControllerItem item = buffer.DataItemList[0];

                host.Do(() => MainFrmHost.Field<RadioButton>(item, "ChannelSelRbt").Checked = true);
                CombinedDataFrameType buffered = item.CombinedDataFrame;
                host.NextFrame();
                host.NextFrame();
                // Assert.Same checks that the display still holds the buffered frame's own array
                // after two live frames have arrived.
                Assert.Same(buffered.DataFrame.Data, MainFrmHost.Field<ManagedDataFrameStruct>(display, "CurData").Data);

                var delete = MainFrmHost.Field<Button>(item, "DeleteBtn");
                // Focusing the delete button first places the focus inside the item, so the final
                // check shows that it moved out when the item was removed.
                host.Do(() => { delete.Focus(); delete.PerformClick(); });
                Assert.Empty(buffer.DataItemList);
                Assert.True(item.IsDisposed);
                Assert.Equal(0, host.Do(() => MainFrmHost.Field<Control>(buffer, "DataItemPnl").Controls.Count));
                // The focus has left the removed item for a control of the form, so the form's keys reach MainFrm.
                Assert.True(host.Do(() => !item.ContainsFocus && host.Form.ContainsFocus));
            }
        }

        [Fact]
        public void ChineseAndBackChangesMenuAndPanelTexts()
        {
            using (var host = new MainFrmHost())
            {
                var file = host.Field<ToolStripMenuItem>("fileToolStripMenuItem");
                var single = MainFrmHost.Field<RadioButton>(host.Field<BraveRioDisplayPanel>("DisplayPanel"), "SingleViewRbt");

                host.Do(() => host.Field<ToolStripMenuItem>("chineseMnt").PerformClick());
                Assert.Equal("文件", host.Do(() => file.Text));
                Assert.Equal("单通道预览", host.Do(() => single.Text));

                host.Do(() => host.Field<ToolStripMenuItem>("englishMnt").PerformClick());
                Assert.Equal("File", host.Do(() => file.Text));
                Assert.Equal("SingleView", host.Do(() => single.Text));
            }
        }

        // Frames already on their way when the device is held still arrive; this waits them out.
        static void WaitUntilNoFrames(MainFrmHost host)
        {
            for (int i = 0; i < 20; i++)
            {
                // Each NextFrame waits up to 1500 ms. The first timeout means the flow has
                // stopped, while twenty frames in a row fail the test.
                try { host.NextFrame(null, 1500); }
                catch (TimeoutException) { return; }
            }
            throw new TimeoutException("frames kept arriving while held");
        }
    }
}
