/*
 * Exercises the ZalmeTo controls through their public behaviour: a wizard stepping through
 * recording pages as its Next and Prev buttons are clicked, an integer setting item that clamps
 * values and reports changes, both loading controls passing a failed task's exception to
 * TaskFinished, and language switching. The tests drive the UI directly on the test thread with
 * PerformClick and Application.DoEvents. The language set through MPLanguage is shared by the
 * whole process, so the last test always restores en-US.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalmeTo;

namespace Program.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// An empty subclass gives the generic page type a concrete wizard type to bind to.
        /// </summary>
        public class TestWizard : MPTabWizardForm { }

        /// <summary>
        /// Records every MoveIn flag in call order and lets the test decide, through Ready, whether
        /// the page reports its task as finished.
        /// </summary>
        public class RecordingPage : MPTabWizardPage<TestWizard>
        {
            public readonly List<bool> MovedIn = new List<bool>();
            public bool Ready = true;
            /// <summary>
            /// The base call comes first, so the wizard's own page handling still runs before the
            /// flag is recorded.
            /// </summary>
            public override void MoveIn(bool flag) { base.MoveIn(flag); MovedIn.Add(flag); }
            public override bool IsPageTaskFinished() => Ready;
        }

        [Fact]
        public void WizardControlMovesThroughPagesAsTheWizardDrivesIt()
        {
            using (var wizard = new TestWizard())
            {
                var pages = new[] { new RecordingPage(), new RecordingPage(), new RecordingPage() };
                // Pages are added in array order, so pages[0] is the one Init shows first.
                foreach (var page in pages) wizard.AddPage(page, wizard);
                MPTabWizardControl control = wizard.mpTabWizardControl;
                wizard.Show();
                control.Init();
                Application.DoEvents();
                // Forward moves record false; only the move back at the end records true.
                Assert.Equal(new[] { false }, pages[0].MovedIn);

                wizard.WizardNextBtn.PerformClick();
                Assert.Same(pages[1].TabPage, control.SelectedTab);
                Assert.Equal(new[] { false }, pages[1].MovedIn);

                // With Ready false, Next must leave the selection on page 1.
                pages[1].Ready = false;
                wizard.WizardNextBtn.PerformClick();
                Assert.Same(pages[1].TabPage, control.SelectedTab);

                pages[1].Ready = true;
                wizard.WizardNextBtn.PerformClick();
                Assert.Same(pages[2].TabPage, control.SelectedTab);
                // The expected text goes through Translate, so this check holds in either
                // language.
                Assert.Equal(MPLanguage.Translate("Finish"), wizard.WizardNextBtn.Text);

                // After this call Prev on page 2 lands on page 0 and skips page 1, as the next two
                // assertions check.
                control.PreviousFunction(pages[2].TabPage, pages[0].TabPage);
                wizard.WizardPrevBtn.PerformClick();
                Assert.Same(pages[0].TabPage, control.SelectedTab);
                Assert.Equal(new[] { false, true }, pages[0].MovedIn);
            }
        }

        [Fact]
        public void IntSettingItemKeepsItsRangeAndReportsOnlyChanges()
        {
            var item = new MPIntSettingItem { MinValue = 0, MaxValue = 100 };
            int changes = 0;
            item.ValueChanged += (s, e) => changes++;
            // Trace: 150 is stored as 100 (first event), assigning 100 again raises nothing, and
            // -5 is stored as 0 (second event), giving 2.
            item.Value = 150;
            Assert.Equal(100, item.Value);
            item.Value = 100;
            item.Value = -5;
            Assert.Equal(0, item.Value);
            Assert.Equal(2, changes);
        }

        // The wizards' tasks run on both loading controls; one that throws still ends the run, and
        // TaskFinished finds its exception in funcResult.
        [Fact]
        public void LoadingControlsHandAFailedTasksExceptionToTaskFinished()
        {
            var failure = new InvalidOperationException("task failed");
            // Both controls share one handler, so both must hand back the very same exception
            // instance.
            DoWorkEventHandler task = (s, e) => throw failure;
            var control = new MPLoadingControl { TaskHandler = task };
            var control2 = new MPLoadingControl2 { TaskHandler = task };
            int finished = 0;
            // The counter is updated with Interlocked because the ends arrive on pool threads.
            control.TaskFinished += (s, e) => Interlocked.Increment(ref finished);
            control2.TaskFinished += (s, e) => Interlocked.Increment(ref finished);
            // The ends are reported on pool threads: Mono's WinForms context may post them to an
            // earlier test's UI thread.
            SynchronizationContext previous = SynchronizationContext.Current;
            // Cleared only around the two Run calls; the previous context is restored even if Run
            // throws.
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                control.Run();
                control2.Run();
            }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
            MainFrmHost.Until(() => finished == 2, 10000);
            // Assert.Same demands the identical exception object, not just an equal type or
            // message.
            Assert.Same(failure, control.funcResult);
            Assert.Same(failure, control2.funcResult);
        }

        [Fact]
        public void LanguageTranslatesInChineseAndGivesTheKeyBackInEnglish()
        {
            try
            {
                // In zh-CN both keys translate. In en-US, Finish comes back unchanged and
                // WB@@@Screen yields only the part after @@@.
                MPLanguage.SetLanguage("zh-CN");
                Assert.Equal("可编程屏幕组件", "WB@@@Screen".Translate());
                Assert.NotEqual("Finish", "Finish".Translate());
                MPLanguage.SetLanguage("en-US");
                Assert.Equal("Finish", "Finish".Translate());
                Assert.Equal("Screen", "WB@@@Screen".Translate());
            }
            finally { MPLanguage.SetLanguage("en-US"); }
        }
    }
}
