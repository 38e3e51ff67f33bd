/*
 * These NUnit tests open MainForm, drive its Benchmark, Stop, Reset and Screenshot menu items, and
 * check the text of its named controls. Ui holds the shared helpers: finding controls and menu
 * items by name, pumping the message loop while polling for a condition, and checking the sixteen
 * scores and three sums at once. StartTests check the newly shown window and the system
 * information it reads on load. StopTests stop a run at two different moments. AfterAFastRunTests
 * share one finished Fast run across tests that depend on running in name order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using ObvoVik;

namespace CpuMark.Tests
{
    // The form as Program starts it, driven as a user would: controls found by their Name, clicks through
    // PerformClick, and the UI thread kept pumping while the benchmark threads Invoke onto it.
    static class Ui
    {
        /// <summary>
        /// For each test this gives a single label and then a multi label, so CPU1 gives
        /// CPU1_S_Score then CPU1_M_Score, and so on through MEM, sixteen names in all.
        /// </summary>
        public static readonly string[] Scores = new[] { "CPU1", "CPU2", "CACHE", "PI", "SIN", "TAN", "COS", "MEM" }
            .SelectMany(test => new[] { test + "_S_Score", test + "_M_Score" }).ToArray();

        public static MainForm Open()
        {
            var form = new MainForm();
            form.Show();
            // Handles the messages queued while the form was shown before any test reads its
            // controls.
            Application.DoEvents();
            return form;
        }

        public static string Text(Form form, string name)
        {
            // Find searches all nested controls. Single throws unless exactly one control has the
            // name, so a missing or duplicated name fails the test.
            return form.Controls.Find(name, true).Single().Text;
        }

        // Mono's Items.Find does not look into DropDownItems
        public static ToolStripMenuItem Item(Form form, string name)
        {
            // Only top-level items and their direct drop-down children are searched. The foreach
            // casts assume every entry is a ToolStripMenuItem, so a separator would throw
            // InvalidCastException.
            foreach (ToolStripMenuItem item in form.MainMenuStrip.Items)
            {
                if (item.Name == name)
                    return item;
                foreach (ToolStripMenuItem subItem in item.DropDownItems)
                    if (subItem.Name == name)
                        return subItem;
            }
            throw new ArgumentException("no menu item " + name);
        }

        /// <summary>
        /// Polls the condition and handles UI messages between checks, so Invoke calls from
        /// benchmark threads can run. The condition is checked before the clock, so one that is
        /// already true returns at once even with zero seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                // Fails the test once the elapsed time reaches the given number of seconds.
                Assert.Less(clock.Elapsed.TotalSeconds, seconds, "waited in vain");
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            // Walks depth first, putting each child before all of its descendants. The parent
            // itself is not included.
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(AllControls(child)));
        }

        public static void AssertScoresAndSums(Form form, string value)
        {
            // Checks the sixteen scores plus the single, multi and total sums, passing each
            // control name as the failure message.
            foreach (string name in Scores.Concat(new[] { "single_erg", "multi_erg", "total_erg" }))
                Assert.AreEqual(value, Text(form, name), name);
        }
    }

    [TestFixture]
    public class StartTests
    {
        [Test]
        public void StartShowsTheWindowWithItsMenu()
        {
            using (var form = Ui.Open())
            {
                Assert.IsTrue(form.Visible);
                Assert.AreEqual("BelnoRel CPU-Mark", form.Text);
                Assert.AreEqual("Benchmark", Ui.Item(form, "sTARTToolStripMenuItems").Text);
                Assert.IsFalse(Ui.Item(form, "stopToolStripMenuItem1").Visible);
                Assert.IsFalse(Ui.Item(form, "screenshotToolStripMenuItem").Enabled);
            }
        }

        [Test]
        public void LoadShowsThisMachinesSystemInformation()
        {
            var ask = new ProcessStartInfo("lscpu") { UseShellExecute = false, RedirectStandardOutput = true };
            // Setting LC_ALL to C keeps the labels of lscpu in English, so the "Model name:" line
            // can be found.
            ask.EnvironmentVariables["LC_ALL"] = "C";
            string lscpu = Process.Start(ask).StandardOutput.ReadToEnd();
            // Substring(11) drops the 11 characters of "Model name:", and Trim removes the padding
            // before the value.
            string modelName = lscpu.Split('\n').First(line => line.StartsWith("Model name:")).Substring(11).Trim();
            string osName = File.ReadAllLines("/etc/os-release").First(line => line.StartsWith("NAME=")).Substring(5).Trim('"');
            using (var form = Ui.Open())
            {
                // Only containment of NAME is required, along with the architecture suffix checked
                // next, so the rest of the text may vary.
                StringAssert.Contains(osName, Ui.Text(form, "textBox1"));
                StringAssert.EndsWith(Environment.Is64BitOperatingSystem ? " 64-bit" : " 32-bit", Ui.Text(form, "textBox1"));
                Assert.AreEqual(modelName, Ui.Text(form, "textBox2"));
                // There may be fewer physical cores than logical processors, so only the range
                // from 1 to ProcessorCount is required.
                Assert.That(int.Parse(Ui.Text(form, "textBox3")), Is.InRange(1, Environment.ProcessorCount));
                Assert.AreEqual(Environment.ProcessorCount.ToString(), Ui.Text(form, "textBox4"));
                StringAssert.EndsWith(" Mhz", Ui.Text(form, "textBox5"));
            }
        }
    }

    [TestFixture]
    public class StopTests
    {
        [Test]
        public void StopLetsTheRunningTestFinishThenResetsTheForm()
        {
            using (var form = Ui.Open())
            {
                var menu = Ui.Item(form, "sTARTToolStripMenuItems");
                Ui.Item(form, "toolStripMenuItem3").PerformClick();
                // A score ending in " %" shows progress, which means the first test is running.
                Ui.WaitFor(() => Ui.Text(form, "CPU1_S_Score").EndsWith(" %"), 60);

                Ui.Item(form, "stopToolStripMenuItem1").PerformClick();

                // This is read right after the click: the menu text changes at once while the
                // running test goes on.
                Assert.AreEqual("Wait please...", menu.Text);
                // the running test goes on to 100 %, resets the form, and last of all sets its time into label23
                Ui.WaitFor(() => menu.Text == "Benchmark" && Ui.Text(form, "label23") != "", 600);
                Assert.IsTrue(menu.Enabled);
                Ui.AssertScoresAndSums(form, "0");
            }
        }

        [Test]
        public void StopBetweenTwoTestsResetsTheForm()
        {
            using (var form = Ui.Open())
            {
                var menu = Ui.Item(form, "sTARTToolStripMenuItems");
                var score = form.Controls.Find("CPU1_S_Score", true).Single();
                string afterStop = null;
                // Stop as the first test shows its score, before the next test has started any thread
                score.TextChanged += delegate
                {
                    // A text that is neither the initial "0" nor a percentage is the finished CPU1
                    // single score. Checking afterStop first means Stop is clicked only once, and
                    // the menu text is captured inside the handler, before later messages can
                    // change it.
                    if (afterStop == null && score.Text != "0" && !score.Text.EndsWith(" %"))
                    {
                        Ui.Item(form, "stopToolStripMenuItem1").PerformClick();
                        afterStop = menu.Text;
                    }
                };
                // This is the same item that AfterAFastRunTests clicks for its Fast run.
                Ui.Item(form, "toolStripMenuItem2").PerformClick();

                Ui.WaitFor(() => afterStop != null, 60);
                Assert.AreEqual("Wait please...", afterStop);
                Ui.WaitFor(() => menu.Text == "Benchmark", 60);
                Assert.IsTrue(menu.Enabled);
                Ui.AssertScoresAndSums(form, "0");
            }
        }
    }

    // One Fast run for the whole fixture; NUnit 2.6 runs a fixture's tests by name, so the reset comes last.
    [TestFixture]
    public class AfterAFastRunTests
    {
        /// <summary>
        /// This form is shared by every test in the fixture. It is created once in RunFast and
        /// disposed in Close.
        /// </summary>
        private MainForm form;

        [TestFixtureSetUp]
        public void RunFast()
        {
            form = Ui.Open();
            Ui.Item(form, "toolStripMenuItem2").PerformClick();
            // Finish enables Screenshot in its last step
            Ui.WaitFor(() => Ui.Item(form, "screenshotToolStripMenuItem").Enabled, 900);
        }

        [TestFixtureTearDown]
        public void Close()
        {
            form.Dispose();
        }

        [Test]
        public void A_TheRunShowsSixteenScoresTheSumsAndTheTimes()
        {
            foreach (string name in Ui.Scores)
                Assert.Greater(double.Parse(Ui.Text(form, name)), 0, name);
            double single = double.Parse(Ui.Text(form, "single_erg")), multi = double.Parse(Ui.Text(form, "multi_erg"));
            // A delta of 1 lets the shown total differ slightly from the sum of the shown parts,
            // so 10.4 + 20.4 = 30.8 still passes against a total of 31.
            Assert.AreEqual(single + multi, double.Parse(Ui.Text(form, "total_erg")), 1);
            Assert.AreEqual("Fast", Ui.Text(form, "label2"));
            StringAssert.StartsWith("    Methode Time: ", Ui.Text(form, "label9"));
            StringAssert.StartsWith("Start/Finish Time: ", Ui.Text(form, "label14"));
            Assert.AreEqual("Reset", Ui.Item(form, "sTARTToolStripMenuItems").Text);
            Assert.IsTrue(Ui.Item(form, "sTARTToolStripMenuItems").Enabled);
            Assert.IsFalse(Ui.Item(form, "stopToolStripMenuItem1").Visible);
        }

        [Test]
        public void B_ScreenshotSavesAPngOfTheWindowThroughTheSaveDialog()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            try
            {
                // A successful save is expected to bring up exactly one message box, which is
                // closed with OK.
                Assert.AreEqual(1, TakeScreenshot(path, "Save"));
                using (var png = new Bitmap(path))
                {
                    Assert.AreEqual(form.Width, png.Width);
                    Assert.AreEqual(form.Height, png.Height);
                }

                string cancelled = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
                // Cancel gives no message box and writes no file.
                Assert.AreEqual(0, TakeScreenshot(cancelled, "Cancel"));
                Assert.IsFalse(File.Exists(cancelled));
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Clicks Screenshot, answers Mono's Save dialog with the path and the button, and returns how many
        // message boxes came up and were closed with OK.
        private int TakeScreenshot(string path, string button)
        {
            int messages = 0;
            // A WinForms Timer ticks on the UI thread, and it keeps ticking inside the modal loops
            // of the dialog and the message box. This is how they get answered while PerformClick
            // below has not yet returned.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList copies the open forms first, because clicking their buttons closes them
                // and changes Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                {
                    var controls = Ui.AllControls(open).ToList();
                    if (open.Text == "Save As")
                        controls.Where(control => control.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
                    else
                        messages++;
                    // Save As gets the requested button and any other window gets OK. Single
                    // throws unless exactly one button has that text.
                    controls.OfType<Button>().Single(b => b.Text == (open.Text == "Save As" ? button : "OK")).PerformClick();
                }
            };
            timer.Start();
            // This returns only after the timer has closed the dialog and any message boxes.
            Ui.Item(form, "screenshotToolStripMenuItem").PerformClick();
            timer.Stop();
            return messages;
        }

        [Test]
        public void C_ResetSetsScoresSumsAndTheMenuBack()
        {
            // After the finished run this item reads Reset, as test A checks, so clicking it
            // resets the form.
            Ui.Item(form, "sTARTToolStripMenuItems").PerformClick();

            Ui.AssertScoresAndSums(form, "0");
            Assert.AreEqual("Benchmark", Ui.Item(form, "sTARTToolStripMenuItems").Text);
            Assert.IsFalse(Ui.Item(form, "screenshotToolStripMenuItem").Enabled);
        }
    }
}
