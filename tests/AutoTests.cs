/*
 * Checks the timed-change slot list, the refusal of automatic modes while unregistered, and the
 * automatic timer's countdown, all on the shared window. Handlers are invoked directly through
 * App.Call, and App.Dialogs is cleared before the action whose boxes are counted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class AutoTests
    {
        private static void AddSlot(ipchange.ipchange form, string time)
        {
            // Opens the add panel, sets the picker to today plus the given time and confirms; each
            // step waits for the UI thread.
            App.Call(form, "button添加定时时间段_Click");
            App.Ui(() => App.Get<DateTimePicker>(form, "dateTimePicker定时时间段").Value = DateTime.Today.Add(TimeSpan.Parse(time)));
            App.Call(form, "button确定添加时间段_Click");
        }

        [Fact]
        public void TimeSlotsKeepTwoMinutesApartAndCanBeDeleted()
        {
            ipchange.ipchange form = App.Main;
            ListBox slots = App.Get<ListBox>(form, "listBox定时换ip时间段");
            App.Ui(() => slots.Items.Clear());
            App.Dialogs.Clear();
            AddSlot(form, "10:00");
            AddSlot(form, "10:00");
            AddSlot(form, "10:01");
            AddSlot(form, "23:59");
            AddSlot(form, "00:00");
            AddSlot(form, "10:02");
            // Worked trace: the second 10:00 is refused as existing, 10:01 is within two minutes
            // of 10:00, 00:00 is one minute after 23:59 across midnight, and 10:02 is exactly two
            // minutes after 10:00 and kept.
            Assert.Equal(new[] { "10:00", "23:59", "10:02" }, App.Ui(() => slots.Items.Cast<string>().ToArray()));
            Assert.Contains(App.Dialogs, d => d.Contains("该时间段已经存在"));
            Assert.Contains(App.Dialogs, d => d.Contains("至少要隔2分钟"));
            // Index 1 is 23:59, so deleting it leaves the first and last slots.
            App.Ui(() => slots.SelectedIndex = 1);
            App.Call(form, "button删除时间段_Click");
            Assert.Equal(new[] { "10:00", "10:02" }, App.Ui(() => slots.Items.Cast<string>().ToArray()));
        }

        [Fact]
        public void EnablingAutomaticTimedOrMonitoredChangingIsRefusedUnregistered()
        {
            ipchange.ipchange form = App.Main;
            App.Dialogs.Clear();
            // Unregistered, the start button is expected to stay enabled and timercip to stay off.
            App.Call(form, "button开始自动更换IP_Click");
            App.Ui(() =>
            {
                Assert.True(form.button开始自动更换IP.Enabled);
                Assert.False(App.Get<Timer>(form, "timercip").Enabled);
                // The boxes are ticked directly, not clicked, so each Click handler below finds
                // Checked true and must clear it itself.
                foreach (string box in new[] { "checkBox启用定时更换功能", "CheckBox启用外部程序窗口监控", "checkBox启用自定义重新换ip功能" })
                {
                    App.Get<CheckBox>(form, box).Checked = true;
                }
            });
            App.Call(form, "checkBox启用定时更换功能_Click");
            App.Call(form, "启用外部程序窗口监控_Click");
            App.Call(form, "checkBox启用自定义重新换ip功能_Click");
            App.Ui(() =>
            {
                Assert.False(App.Get<CheckBox>(form, "checkBox启用定时更换功能").Checked || App.Get<Timer>(form, "timer定时更换").Enabled);
                Assert.False(form.CheckBox启用外部程序窗口监控.Checked);
                Assert.False(form.checkBox启用自定义重新换ip功能.Checked);
            });
            // Four refusals: one from the start button and one from each of the three check
            // handlers.
            Assert.Equal(4, App.Dialogs.Count(d => d.Contains("软件未注册")));
        }

        [Fact]
        public void AutomaticTickCountsToTheIntervalWarnsAheadThenChanges()
        {
            ipchange.ipchange form = App.Main;
            App.Ui(() =>
            {
                // Worked trace: interval 5, warning 1 ahead, count starting at 2. Tick to 3 shows
                // no flashing; tick to 4 (5 minus 1) starts the red flash with no box; tick to 5
                // stops it, resets the count to 0 and the change is refused as unregistered.
                App.Get<NumericUpDown>(form, "textBox_隔几秒换一次IP").Value = 5;
                form.int_提前提示换ip = 1;
                form.int_timer_自动换IP累积时间 = 2;
            });
            App.Dialogs.Clear();
            App.Call(form, "timercip_Tick");
            Assert.False(form.timer手动换ip按钮闪动红.Enabled);
            App.Call(form, "timercip_Tick");
            Assert.True(form.timer手动换ip按钮闪动红.Enabled);
            Assert.Empty(App.Dialogs);
            App.Call(form, "timercip_Tick");
            Assert.False(form.timer手动换ip按钮闪动红.Enabled);
            Assert.Equal(0, form.int_timer_自动换IP累积时间);
            Assert.Contains(App.Dialogs, d => d.Contains("软件未注册"));
            // Restores the button so later tests find it usable.
            App.Ui(() => form.button开始自动更换IP.Enabled = true);
        }
    }
}
