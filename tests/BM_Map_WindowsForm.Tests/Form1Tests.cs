/*
 * Exercises Form1 through its controls inside a fresh temporary current folder that holds a copy
 * of test.sam, so each test starts from the form's defaults and every relative file the form
 * writes lands there. The constructor creates the folder, switches into it and shows the form, and
 * Dispose closes the form, returns to the build folder and deletes the temporary one. Type feeds
 * keystrokes through the protected WndProc, and ClickRun captures the text of the message box that
 * Run shows. Tests copy BM_Map.exe in only when they need Form1 to find it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BM_Map_WindowsForm.Tests
    {
    /// <summary>
    /// Drives Form1 as Program starts it, in a fresh current folder; needs a display (xvfb-run -a).
    /// </summary>
    public class Form1Tests : IDisposable
        {
        // BM_Map.exe and test.sam are built beside BM_Map_WindowsForm.exe.
        readonly String built = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A random name under the temp path gives each test its own folder, since xUnit builds a
        /// new instance of the class for every test.
        /// </summary>
        readonly String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Form1 form;

        public Form1Tests ()
            {
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(built, "test.sam"), Path.Combine(folder, "test.sam"));
            // Form1 is created after this switch, so the default relative names such as test.sam
            // and BM_Map.log resolve inside the temporary folder.
            Directory.SetCurrentDirectory(folder);
            Application.EnableVisualStyles();
            form = new Form1();
            form.Show();
            }

        public void Dispose ()
            {
            form.Dispose();
            // Leaving the folder before deleting it keeps the current directory from pointing at a
            // directory that no longer exists.
            Directory.SetCurrentDirectory(built);
            Directory.Delete(folder, true);
            }

        void AddConsoleProgram ()
            {
            // This runs only when a test calls it, so
            // InputChecksStopBeforeTheParameterFileIsWritten can first see Form1 report that
            // BM_Map.exe is missing.
            File.Copy(Path.Combine(built, "BM_Map.exe"), Path.Combine(folder, "BM_Map.exe"));
            }

        /// <summary>
        /// Sends the key to the named control as the keyboard does when the user types it there.
        /// </summary>
        void Type (String name, Char key)
            {
            Control control = form.Controls[name];
            // WndProc is protected, so reflection is used to reach it, and invoking it directly
            // handles each message at once without a message loop.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // WM_KEYDOWN, then WM_CHAR
            foreach (int message in new[] { 0x0100, 0x0102 })
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, message, (IntPtr)key, IntPtr.Zero) });
            }

        /// <summary>
        /// Clicks Run and returns the text of the message box it shows, closing the box; null when
        /// none shows.
        /// </summary>
        String ClickRun ()
            {
            String message = null;
            // PerformClick blocks while the modal box runs its own loop, so a WinForms timer whose
            // Tick runs on that loop looks for the box every 100 ms and closes it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
                {
                foreach (Form open in Application.OpenForms)
                    {
                    // The box is matched by type name because its class is not public.
                    if (open.GetType().Name == "MessageBoxForm")
                        {
                        // Mono's message box keeps its text in this field.
                        message = (String)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        timer.Stop();
                        open.Close();
                        return;
                        }
                    }
                };
            timer.Start();
            ((Button)form.Controls["button_run"]).PerformClick();
            // When no box showed, message is still null at this point, so that is what the method
            // returns.
            timer.Dispose();
            return message;
            }

        [Fact]
        public void StartShowsTheDefaults ()
            {
            Assert.Equal("BM-Map 2.0.1", form.Text);
            String[] names = { "textBox_sam", "textBox_log", "comboBox_max", "comboBox_extra", "textBox_flanking", "comboBox_output",
                "comboBox_strand", "comboBox_threads", "textBox_pr", "textBox_total", "textBox_burnin" };
            // defaults[i] belongs to names[i], so both arrays must keep the same length and order.
            String[] defaults = { "test.sam", "BM_Map.log", "2", "2", "0", "BOTH", "OFF", "3", "0.001", "1000", "200" };
            for (int i = 0; i < names.Length; i++)
                Assert.Equal(defaults[i], form.Controls[names[i]].Text);
            }

        [Fact]
        public void RunWritesTheParametersAndStartsTheConsoleProgram ()
            {
            AddConsoleProgram();
            Type("comboBox_max", '3');
            form.Controls["comboBox_output"].Text = "PROP";
            form.Controls["comboBox_strand"].Text = "ON";
            form.Controls["comboBox_threads"].Text = "6";
            form.Controls["textBox_total"].Text = "2000";
            // 1999 is the largest burnin below a total of 2000, so it passes the rule that burnin
            // must be less than the total.
            form.Controls["textBox_burnin"].Text = "1999";

            Assert.StartsWith("The calculations are complete.", ClickRun());
            // The expected lines fix captureInput's order, with NUM_PARTS and PART_TO_RUN written
            // as 1 by no control shown here.
            Assert.Equal(new[] {
                "MAP_FILENAME = test.sam",
                "LOG_FILENAME = BM_Map.log",
                "MAX_NUM_MISMATCHES_FOR_TOP_HITS = 3",
                "EXTRA_NUM_MISMATCHES_FOR_ADDITIONAL_HITS = 2",
                "SEQ_FLANKING_VALUE = 0",
                "PROB_OUTPUT = PROP",
                "STRANDNESS_OPTION = ON",
                "NUM_THREADS = 6",
                "POLYMORPHISM_RATE = 0.001",
                "TOTAL_ITERATIONS = 2000",
                "BURNIN_ITERATIONS = 1999",
                "NUM_PARTS = 1",
                "PART_TO_RUN = 1" }, File.ReadAllLines(Path.Combine(folder, "InputFile.txt")));
            Assert.True(File.Exists(Path.Combine(folder, "BM_Map.log")));
            Assert.True(File.Exists(Path.Combine(folder, "test.sam+")));

            // The stand-in cannot write a log into a folder that does not exist.
            form.Controls["textBox_log"].Text = Path.Combine("missing", "BM_Map.log");
            // BM_Map.exe cannot open a log in a folder that does not exist, so it returns exit
            // code 1, and Form1 reports that code.
            Assert.Equal("BM_Map.exe stopped with exit code 1.", ClickRun());
            }

        [Fact]
        public void InputChecksStopBeforeTheParameterFileIsWritten ()
            {
            // Each step fixes the field that failed before and breaks the next one, so every
            // message comes from a single check.
            Assert.EndsWith("BM_Map.exe does not exist.", ClickRun());
            Assert.False(File.Exists(Path.Combine(folder, "InputFile.txt")));

            AddConsoleProgram();
            form.Controls["textBox_sam"].Text = "missing.sam";
            Assert.Equal("missing.sam does not exist", ClickRun());
            Assert.False(File.Exists(Path.Combine(folder, "InputFile.txt")));

            form.Controls["textBox_sam"].Text = "test.sam";
            form.Controls["textBox_flanking"].Text = "";
            Assert.Equal("The length of flanking sequence has to be a whole number", ClickRun());
            Assert.False(File.Exists(Path.Combine(folder, "InputFile.txt")));

            form.Controls["textBox_flanking"].Text = "0";
            form.Controls["textBox_total"].Text = "2001";
            // Here 2001 is rejected, while the other test accepts 2000.
            Assert.StartsWith("The total number of iterations for MCMC is too large", ClickRun());
            Assert.False(File.Exists(Path.Combine(folder, "InputFile.txt")));

            form.Controls["textBox_total"].Text = "1000";
            form.Controls["textBox_burnin"].Text = "1000";
            // Equal values are rejected, so burnin must be strictly less than the total.
            Assert.Equal("Burnin has to be less than the total number of iterations", ClickRun());
            Assert.False(File.Exists(Path.Combine(folder, "InputFile.txt")));
            }
        }
    }
