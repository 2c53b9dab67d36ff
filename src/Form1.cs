/*
 * Collects run settings from the form, writes them to a parameter file and runs the BM_Map console
 * program on that file. Clicking Run first calls captureInput, which checks that BM_Map.exe and
 * the SAM file exist, reads and validates each control into the fields, and writes one KEY = value
 * line per setting to InputFile.txt. Only if that returns true does the click handler start
 * BM_Map.exe with the file's path, wait for it to end and report the result by exit code. The
 * fields carry the last captured values and start at the constructor's defaults.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;
using System.IO;

namespace BM_Map_WindowsForm
    {
    public partial class Form1 : Form
        {
        private System.Windows.Forms.Label label_file;
        private System.Windows.Forms.TextBox textBox_sam;
        private System.Windows.Forms.Label label_log;
        private System.Windows.Forms.TextBox textBox_log;
        private System.Windows.Forms.Label label_max;
        private System.Windows.Forms.ComboBox comboBox_max;
        private System.Windows.Forms.Label label_extra;
        private System.Windows.Forms.ComboBox comboBox_extra;
        private System.Windows.Forms.Label label_flank;
        private System.Windows.Forms.Label label_output;
        private System.Windows.Forms.Label label_strand;
        private System.Windows.Forms.Label label_threads;
        private System.Windows.Forms.Label label_pr;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.Label label_burnin;
        private System.Windows.Forms.Button button_run;
        private System.Windows.Forms.TextBox textBox_flanking;
        private System.Windows.Forms.ComboBox comboBox_output;
        private System.Windows.Forms.ComboBox comboBox_strand;
        private System.Windows.Forms.ComboBox comboBox_threads;
        private System.Windows.Forms.TextBox textBox_pr;
        private System.Windows.Forms.TextBox textBox_burnin;
        private System.Windows.Forms.TextBox textBox_total;

        /// <summary>
        /// captureInput refreshes these from the controls, while total_parts and this_part keep the
        /// constructor's value of 1.
        /// </summary>
        String fileName = "";
        String logName = "";
        int max = -1, extra = -1, flank = -1;
        String output = "", strand = "";
        int threads = 0;
        Double pr = 0.0;
        int total = 0, burnin = 0;
        int total_parts = 0, this_part = 0;


        String bm_mapProgramName = "BM_Map.exe";
        String sInputFilename = "InputFile.txt";
        /// <summary>
        /// Read once when the form is built; both the program lookup and the parameter file use
        /// this folder, so a later change of current directory does not move them.
        /// </summary>
        String currentFolder = Directory.GetCurrentDirectory();

        public Form1()
            {
            // The controls must exist before the lines below write default text into them; the
            // combo boxes keep the defaults the designer set.
            InitializeComponent();

            // Set the default values of the parameters
            fileName = "test.sam";
            textBox_sam.Text = fileName;
            logName = "BM_Map.log";
            textBox_log.Text = logName;
            max = 2;
            extra = 2;
            flank = 0;
            textBox_flanking.Text = "0";
            output = "BOTH";
            strand = "OFF";
            threads = 3;
            pr = 0.001;
            textBox_pr.Text = Convert.ToString(pr);
            total = 1000;
            textBox_total.Text = Convert.ToString(total);
            burnin = 200;
            textBox_burnin.Text = Convert.ToString(burnin);
            // These two go to the parameter file as NUM_PARTS and PART_TO_RUN and have no control
            // on the form.
            total_parts = 1;
            this_part = 1;
            }

        private Boolean captureInput()
            {
            // The executable's file name serves as the caption of the message boxes below.
            String BM_MapTitle = new FileInfo(Application.ExecutablePath).Name;

            // The program is checked before any input is read, so a missing BM_Map.exe stops the
            // run even when every box is valid.
            if (!File.Exists(Path.Combine(currentFolder, bm_mapProgramName)))
                {
                MessageBox.Show(Path.Combine(currentFolder, bm_mapProgramName) + " does not exist.", BM_MapTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return (false);
                }
            // Capture the input arguments
            fileName = textBox_sam.Text;
            // A relative name resolves against the process's current directory, and the name is
            // written to the parameter file unchanged.
            if (!(File.Exists(fileName)))
                {
                MessageBox.Show(fileName + " does not exist", BM_MapTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return (false);
                }

            logName = textBox_log.Text;
            // The items run from 0 to 3 in order, so the selected index equals the shown mismatch
            // count, e.g. selecting "2" gives index 2.
            max = comboBox_max.SelectedIndex;
              
            extra = comboBox_extra.SelectedIndex;

            // A box that does not hold a number stops the run with a message before any file is
            // written.
            if (!Int32.TryParse(textBox_flanking.Text, out flank))
                {
                MessageBox.Show("The length of flanking sequence has to be a whole number", BM_MapTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return (false);
                }

            // An index other than 0, 1 or 2 leaves output at its previous value, which starts as
            // BOTH.
            switch (comboBox_output.SelectedIndex)
                {
                case 0:
                    output = "BAYES";
                    break;
                case 1:
                    output = "PROP";
                    break;
                case 2:
                    output = "BOTH";
                    break;
                }
            // Only the first item, ON, turns strandness on; every other index gives OFF.
            if (comboBox_strand.SelectedIndex == 0)
                {
                strand = "ON";
                }
            else
                {
                strand = "OFF";
                }
            // The items run from 1 to 6, so the count is the index plus one, e.g. index 2 gives 3
            // threads.
            threads = comboBox_threads.SelectedIndex + 1;

            // Parsing here and writing at POLYMORPHISM_RATE both follow the current culture's
            // number format.
            if (!Double.TryParse(textBox_pr.Text, out pr))
                {
                MessageBox.Show("The polymorphism rate has to be a number", BM_MapTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return (false);
                }
            if (!Int32.TryParse(textBox_total.Text, out total))
                {
                MessageBox.Show("The total number of iterations for MCMC has to be a whole number", BM_MapTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return (false);
                }

            // Only an upper limit is set here; the burnin check below also keeps the total above
            // the burnin, e.g. total 1000 with burnin 200 passes.
            if (total > 2000)
                {
                MessageBox.Show("The total number of iterations for MCMC is too large, set a number no greater than 2000", BM_MapTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return (false);
                }
            if (!Int32.TryParse(textBox_burnin.Text, out burnin))
                {
                MessageBox.Show("Burnin has to be a whole number", BM_MapTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return (false);
                }
            // Burnin must leave at least one iteration after it: with total 1000, burnin 999
            // passes and 1000 fails.
            if (burnin >= total)
                {
                MessageBox.Show("Burnin has to be less than the total number of iterations", BM_MapTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return (false);
                }
            // Output the parameters to an input file that can be read by the console program.
            TextWriter tw = new StreamWriter(Path.Combine(currentFolder, sInputFilename ));

            // Each setting becomes one KEY = value line, in the form the console program reads
            // from the file passed to it.
            tw.WriteLine("MAP_FILENAME = " + fileName);
            tw.WriteLine("LOG_FILENAME = " + logName);
            tw.WriteLine("MAX_NUM_MISMATCHES_FOR_TOP_HITS = " + max);
            tw.WriteLine("EXTRA_NUM_MISMATCHES_FOR_ADDITIONAL_HITS = " + extra);
            tw.WriteLine("SEQ_FLANKING_VALUE = " + flank);
            tw.WriteLine("PROB_OUTPUT = " + output);
            tw.WriteLine("STRANDNESS_OPTION = " + strand);
            tw.WriteLine("NUM_THREADS = " + threads);
            tw.WriteLine("POLYMORPHISM_RATE = " + pr);
            tw.WriteLine("TOTAL_ITERATIONS = " + total);
            tw.WriteLine("BURNIN_ITERATIONS = " + burnin);
            tw.WriteLine("NUM_PARTS = " + total_parts);
            tw.WriteLine("PART_TO_RUN = " + this_part);



            // Closing flushes the lines to disk, which must happen before the click handler checks
            // the file and starts the program.
            tw.Close();

            return (true);
            }

        private void button_run_Click (Object sender, EventArgs e)
            {

            // Each validation failure has already shown its own message, so the click ends without
            // starting anything.
            if (captureInput() == false)
                return;
            // Gather our current information
            String BM_MapTitle = new FileInfo(Application.ExecutablePath).Name;

            String inputFilePath = Path.Combine(currentFolder, sInputFilename);

            if (!File.Exists(inputFilePath))
                {
                MessageBox.Show(inputFilePath + " does not exist.", "BM-Map",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
                }

            // Create an argument based on paramters file. The program looks for this.
            String arguments = "\"" + inputFilePath + "\"";
            Process pBM_Map = new Process();


            pBM_Map.StartInfo.FileName = Path.Combine(currentFolder, bm_mapProgramName);
            // The path is wrapped in quotes so that a folder name with spaces stays one argument.
            pBM_Map.StartInfo.Arguments = arguments;
            pBM_Map.StartInfo.WorkingDirectory = currentFolder;

            pBM_Map.StartInfo.UseShellExecute = true;


            pBM_Map.Start();

            // The form waits here until the program ends, so it does not respond to input during
            // the run.
            pBM_Map.WaitForExit();
            // The exit code is read before Dispose, since the process object can no longer report
            // it afterwards.
            int exitCode = pBM_Map.ExitCode;
            pBM_Map.Dispose();

            // A console program that ends with an error is not reported as complete.
            if (exitCode != 0)
                {
                MessageBox.Show(bm_mapProgramName + " stopped with exit code " + exitCode + ".", BM_MapTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
                }
            MessageBox.Show("The calculations are complete.\n"
                + " Please refer to the output sam+ file and log file for more information.", BM_MapTitle, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            }
        }
    }
