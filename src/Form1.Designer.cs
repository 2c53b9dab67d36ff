namespace BM_Map_WindowsForm
    {
    partial class Form1
        {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
            {
            this.label_file = new System.Windows.Forms.Label();
            this.textBox_sam = new System.Windows.Forms.TextBox();
            this.label_log = new System.Windows.Forms.Label();
            this.textBox_log = new System.Windows.Forms.TextBox();
            this.label_max = new System.Windows.Forms.Label();
            this.comboBox_max = new System.Windows.Forms.ComboBox();
            this.label_extra = new System.Windows.Forms.Label();
            this.comboBox_extra = new System.Windows.Forms.ComboBox();
            this.label_flank = new System.Windows.Forms.Label();
            this.label_output = new System.Windows.Forms.Label();
            this.label_strand = new System.Windows.Forms.Label();
            this.label_threads = new System.Windows.Forms.Label();
            this.label_pr = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.label_burnin = new System.Windows.Forms.Label();
            this.button_run = new System.Windows.Forms.Button();
            this.textBox_flanking = new System.Windows.Forms.TextBox();
            this.comboBox_output = new System.Windows.Forms.ComboBox();
            this.comboBox_strand = new System.Windows.Forms.ComboBox();
            this.comboBox_threads = new System.Windows.Forms.ComboBox();
            this.textBox_pr = new System.Windows.Forms.TextBox();
            this.textBox_burnin = new System.Windows.Forms.TextBox();
            this.textBox_total = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_file
            // 
            this.label_file.AutoSize = true;
            this.label_file.Location = new System.Drawing.Point(58, 58);
            this.label_file.Name = "label_file";
            this.label_file.Size = new System.Drawing.Size(156, 15);
            this.label_file.TabIndex = 0;
            this.label_file.Text = "Name of the input SAM file: ";
            // 
            // textBox_sam
            // 
            this.textBox_sam.Location = new System.Drawing.Point(245, 55);
            this.textBox_sam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_sam.Name = "textBox_sam";
            this.textBox_sam.Size = new System.Drawing.Size(120, 21);
            this.textBox_sam.TabIndex = 1;
            this.textBox_sam.Text = "test.sam";
            // 
            // label_log
            // 
            this.label_log.AutoSize = true;
            this.label_log.Location = new System.Drawing.Point(58, 98);
            this.label_log.Name = "label_log";
            this.label_log.Size = new System.Drawing.Size(156, 15);
            this.label_log.TabIndex = 2;
            this.label_log.Text = "Name of the output log file: ";
            // 
            // textBox_log
            // 
            this.textBox_log.Location = new System.Drawing.Point(245, 95);
            this.textBox_log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_log.Name = "textBox_log";
            this.textBox_log.Size = new System.Drawing.Size(120, 21);
            this.textBox_log.TabIndex = 3;
            this.textBox_log.Text = "BM_Map.log";
            // 
            // label_max
            // 
            this.label_max.AutoSize = true;
            this.label_max.Location = new System.Drawing.Point(58, 139);
            this.label_max.Name = "label_max";
            this.label_max.Size = new System.Drawing.Size(264, 15);
            this.label_max.TabIndex = 4;
            this.label_max.Text = "Maximum mismatches allowed for the top hits: ";
            // 
            // comboBox_max
            // 
            this.comboBox_max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_max.FormattingEnabled = true;
            this.comboBox_max.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_max.Location = new System.Drawing.Point(327, 136);
            this.comboBox_max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_max.Name = "comboBox_max";
            this.comboBox_max.Size = new System.Drawing.Size(100, 23);
            this.comboBox_max.TabIndex = 5;
            this.comboBox_max.Text = "2";
            // 
            // label_extra
            // 
            this.label_extra.AutoSize = true;
            this.label_extra.Location = new System.Drawing.Point(58, 179);
            this.label_extra.Name = "label_extra";
            this.label_extra.Size = new System.Drawing.Size(255, 15);
            this.label_extra.TabIndex = 6;
            this.label_extra.Text = "Extra mismatches allowed for additional hits: ";
            // 
            // comboBox_extra
            // 
            this.comboBox_extra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_extra.FormattingEnabled = true;
            this.comboBox_extra.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_extra.Location = new System.Drawing.Point(327, 176);
            this.comboBox_extra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_extra.Name = "comboBox_extra";
            this.comboBox_extra.Size = new System.Drawing.Size(100, 23);
            this.comboBox_extra.TabIndex = 7;
            this.comboBox_extra.Text = "2";
            // 
            // label_flank
            // 
            this.label_flank.AutoSize = true;
            this.label_flank.Location = new System.Drawing.Point(58, 219);
            this.label_flank.Name = "label_flank";
            this.label_flank.Size = new System.Drawing.Size(168, 15);
            this.label_flank.TabIndex = 8;
            this.label_flank.Text = "Length of flanking sequence: ";
            // 
            // label_output
            // 
            this.label_output.AutoSize = true;
            this.label_output.Location = new System.Drawing.Point(58, 260);
            this.label_output.Name = "label_output";
            this.label_output.Size = new System.Drawing.Size(133, 15);
            this.label_output.TabIndex = 9;
            this.label_output.Text = "Output probability type: ";
            // 
            // label_strand
            // 
            this.label_strand.AutoSize = true;
            this.label_strand.Location = new System.Drawing.Point(58, 300);
            this.label_strand.Name = "label_strand";
            this.label_strand.Size = new System.Drawing.Size(114, 15);
            this.label_strand.TabIndex = 10;
            this.label_strand.Text = "Strandness option: ";
            // 
            // label_threads
            // 
            this.label_threads.AutoSize = true;
            this.label_threads.Location = new System.Drawing.Point(58, 340);
            this.label_threads.Name = "label_threads";
            this.label_threads.Size = new System.Drawing.Size(116, 15);
            this.label_threads.TabIndex = 11;
            this.label_threads.Text = "Number of threads: ";
            // 
            // label_pr
            // 
            this.label_pr.AutoSize = true;
            this.label_pr.Location = new System.Drawing.Point(58, 381);
            this.label_pr.Name = "label_pr";
            this.label_pr.Size = new System.Drawing.Size(117, 15);
            this.label_pr.TabIndex = 12;
            this.label_pr.Text = "Polymorphism rate: ";
            // 
            // label_total
            // 
            this.label_total.AutoSize = true;
            this.label_total.Location = new System.Drawing.Point(58, 421);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(208, 15);
            this.label_total.TabIndex = 13;
            this.label_total.Text = "Total number of iterations for MCMC: ";
            // 
            // label_burnin
            // 
            this.label_burnin.AutoSize = true;
            this.label_burnin.Location = new System.Drawing.Point(58, 461);
            this.label_burnin.Name = "label_burnin";
            this.label_burnin.Size = new System.Drawing.Size(105, 15);
            this.label_burnin.TabIndex = 14;
            this.label_burnin.Text = "Burnin for MCMC: ";
            // 
            // button_run
            // 
            this.button_run.Location = new System.Drawing.Point(226, 511);
            this.button_run.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_run.Name = "button_run";
            this.button_run.Size = new System.Drawing.Size(87, 26);
            this.button_run.TabIndex = 15;
            this.button_run.Text = "Run";
            this.button_run.UseVisualStyleBackColor = true;
            this.button_run.Click += new System.EventHandler(this.button_run_Click);
            // 
            // textBox_flanking
            // 
            this.textBox_flanking.Location = new System.Drawing.Point(327, 216);
            this.textBox_flanking.Name = "textBox_flanking";
            this.textBox_flanking.Size = new System.Drawing.Size(100, 21);
            this.textBox_flanking.TabIndex = 16;
            this.textBox_flanking.Text = "0";
            // 
            // comboBox_output
            // 
            this.comboBox_output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_output.FormattingEnabled = true;
            this.comboBox_output.Items.AddRange(new object[] {
            "BAYES",
            "PROP",
            "BOTH"});
            this.comboBox_output.Location = new System.Drawing.Point(245, 257);
            this.comboBox_output.Name = "comboBox_output";
            this.comboBox_output.Size = new System.Drawing.Size(100, 23);
            this.comboBox_output.TabIndex = 17;
            this.comboBox_output.Text = "BOTH";
            // 
            // comboBox_strand
            // 
            this.comboBox_strand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_strand.FormattingEnabled = true;
            this.comboBox_strand.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.comboBox_strand.Location = new System.Drawing.Point(245, 297);
            this.comboBox_strand.Name = "comboBox_strand";
            this.comboBox_strand.Size = new System.Drawing.Size(100, 23);
            this.comboBox_strand.TabIndex = 18;
            this.comboBox_strand.Text = "OFF";
            // 
            // comboBox_threads
            // 
            this.comboBox_threads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_threads.FormattingEnabled = true;
            this.comboBox_threads.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_threads.Location = new System.Drawing.Point(245, 337);
            this.comboBox_threads.Name = "comboBox_threads";
            this.comboBox_threads.Size = new System.Drawing.Size(100, 23);
            this.comboBox_threads.TabIndex = 19;
            this.comboBox_threads.Text = "3";
            // 
            // textBox_pr
            // 
            this.textBox_pr.Location = new System.Drawing.Point(245, 378);
            this.textBox_pr.Name = "textBox_pr";
            this.textBox_pr.Size = new System.Drawing.Size(100, 21);
            this.textBox_pr.TabIndex = 20;
            this.textBox_pr.Text = "0.001";
            // 
            // textBox_burnin
            // 
            this.textBox_burnin.Location = new System.Drawing.Point(186, 455);
            this.textBox_burnin.Name = "textBox_burnin";
            this.textBox_burnin.Size = new System.Drawing.Size(100, 21);
            this.textBox_burnin.TabIndex = 22;
            this.textBox_burnin.Text = "200";
            // 
            // textBox_total
            // 
            this.textBox_total.Location = new System.Drawing.Point(327, 418);
            this.textBox_total.Name = "textBox_total";
            this.textBox_total.Size = new System.Drawing.Size(100, 21);
            this.textBox_total.TabIndex = 23;
            this.textBox_total.Text = "1000";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 568);
            this.Controls.Add(this.textBox_total);
            this.Controls.Add(this.textBox_burnin);
            this.Controls.Add(this.textBox_pr);
            this.Controls.Add(this.comboBox_threads);
            this.Controls.Add(this.comboBox_strand);
            this.Controls.Add(this.comboBox_output);
            this.Controls.Add(this.textBox_flanking);
            this.Controls.Add(this.button_run);
            this.Controls.Add(this.label_burnin);
            this.Controls.Add(this.label_total);
            this.Controls.Add(this.label_pr);
            this.Controls.Add(this.label_threads);
            this.Controls.Add(this.label_strand);
            this.Controls.Add(this.label_output);
            this.Controls.Add(this.label_flank);
            this.Controls.Add(this.comboBox_extra);
            this.Controls.Add(this.label_extra);
            this.Controls.Add(this.comboBox_max);
            this.Controls.Add(this.label_max);
            this.Controls.Add(this.textBox_log);
            this.Controls.Add(this.label_log);
            this.Controls.Add(this.textBox_sam);
            this.Controls.Add(this.label_file);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(548, 606);
            this.MinimumSize = new System.Drawing.Size(548, 606);
            this.Name = "Form1";
            this.Text = "BM-Map 2.0.1";
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        }
    }
