/*
 * Edits a table of fifteen user tone frequencies, one for each symbol 0–9 and A–E, which are
 * stored as strings in ETPData.Instance.SelcallUserToneTable. When the form loads, it first sets
 * the spinner limits and the range label, then copies each stored string into its spinner as an
 * integer. OK writes every spinner value back as a string and closes the form. Cancel and Escape
 * close without writing, so the shared table changes only through OK. The designer gives every
 * spinner a 300–3000 range and a starting value of 450, and the stored values replace that value
 * on load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CylaTo {
    public class FormSelcallUserToneTable : Form {
        private IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Spinner fields are named by tone symbol, but the label fields that caption them are
        /// numbered separately: label2 captions tone 0 and label12 captions tone E.
        /// </summary>
        private NumericUpDown nudUserTone0;
        private Label label2;
        private Label labelFreq;
        private Button ButtonOK;
        private NumericUpDown nudUserToneE;
        private Label label12;
        private NumericUpDown nudUserToneD;
        private Label label13;
        private NumericUpDown nudUserToneC;
        private Label label14;
        private NumericUpDown nudUserToneB;
        private Label label15;
        private NumericUpDown nudUserToneA;
        private Label label16;
        private NumericUpDown nudUserTone9;
        private Label label7;
        private NumericUpDown nudUserTone8;
        private Label label8;
        private NumericUpDown nudUserTone7;
        private Label label9;
        private NumericUpDown nudUserTone6;
        private Label label10;
        private NumericUpDown nudUserTone5;
        private Label label11;
        private NumericUpDown nudUserTone4;
        private Label label6;
        private NumericUpDown nudUserTone3;
        private Label label5;
        private NumericUpDown nudUserTone2;
        private Label label4;
        private NumericUpDown nudUserTone1;
        private Label label3;
        private Button buttonCancel;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the spinners in three columns of five (0–4, 5–9, A–E) inside groupBox1 and
        /// wires the Load and KeyDown handlers. BeginInit and EndInit bracket each spinner's setup,
        /// so Value is not checked against Minimum and Maximum until all three are set. Suspend and
        /// Resume layout let the layout run once at the end.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudUserToneE = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.nudUserToneD = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudUserToneC = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nudUserToneB = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nudUserToneA = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudUserTone9 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudUserTone8 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudUserTone7 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nudUserTone6 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.nudUserTone5 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.nudUserTone4 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudUserTone3 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudUserTone2 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudUserTone1 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudUserTone0 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.labelFreq = new System.Windows.Forms.Label();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone0)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudUserToneE);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.nudUserToneD);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.nudUserToneC);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.nudUserToneB);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.nudUserToneA);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.nudUserTone9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.nudUserTone8);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.nudUserTone7);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.nudUserTone6);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.nudUserTone5);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.nudUserTone4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.nudUserTone3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nudUserTone2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nudUserTone1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nudUserTone0);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelFreq);
            this.groupBox1.Location = new System.Drawing.Point(12, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(293, 192);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "User Tone Frequencies";
            // 
            // nudUserToneE
            // 
            this.nudUserToneE.Location = new System.Drawing.Point(223, 154);
            this.nudUserToneE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserToneE.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserToneE.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserToneE.Name = "nudUserToneE";
            this.nudUserToneE.Size = new System.Drawing.Size(55, 21);
            this.nudUserToneE.TabIndex = 31;
            this.nudUserToneE.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(198, 156);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 15);
            this.label12.TabIndex = 30;
            this.label12.Text = "E :";
            // 
            // nudUserToneD
            // 
            this.nudUserToneD.Location = new System.Drawing.Point(223, 128);
            this.nudUserToneD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserToneD.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserToneD.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserToneD.Name = "nudUserToneD";
            this.nudUserToneD.Size = new System.Drawing.Size(55, 21);
            this.nudUserToneD.TabIndex = 29;
            this.nudUserToneD.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(198, 130);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 15);
            this.label13.TabIndex = 28;
            this.label13.Text = "D :";
            // 
            // nudUserToneC
            // 
            this.nudUserToneC.Location = new System.Drawing.Point(223, 102);
            this.nudUserToneC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserToneC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserToneC.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserToneC.Name = "nudUserToneC";
            this.nudUserToneC.Size = new System.Drawing.Size(55, 21);
            this.nudUserToneC.TabIndex = 27;
            this.nudUserToneC.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(198, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 15);
            this.label14.TabIndex = 26;
            this.label14.Text = "C :";
            // 
            // nudUserToneB
            // 
            this.nudUserToneB.Location = new System.Drawing.Point(223, 76);
            this.nudUserToneB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserToneB.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserToneB.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserToneB.Name = "nudUserToneB";
            this.nudUserToneB.Size = new System.Drawing.Size(55, 21);
            this.nudUserToneB.TabIndex = 25;
            this.nudUserToneB.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(198, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 15);
            this.label15.TabIndex = 24;
            this.label15.Text = "B :";
            // 
            // nudUserToneA
            // 
            this.nudUserToneA.Location = new System.Drawing.Point(223, 50);
            this.nudUserToneA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserToneA.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserToneA.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserToneA.Name = "nudUserToneA";
            this.nudUserToneA.Size = new System.Drawing.Size(55, 21);
            this.nudUserToneA.TabIndex = 23;
            this.nudUserToneA.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(198, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 15);
            this.label16.TabIndex = 22;
            this.label16.Text = "A :";
            // 
            // nudUserTone9
            // 
            this.nudUserTone9.Location = new System.Drawing.Point(125, 154);
            this.nudUserTone9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone9.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone9.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone9.Name = "nudUserTone9";
            this.nudUserTone9.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone9.TabIndex = 21;
            this.nudUserTone9.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(100, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 15);
            this.label7.TabIndex = 20;
            this.label7.Text = "9 :";
            // 
            // nudUserTone8
            // 
            this.nudUserTone8.Location = new System.Drawing.Point(125, 128);
            this.nudUserTone8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone8.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone8.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone8.Name = "nudUserTone8";
            this.nudUserTone8.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone8.TabIndex = 19;
            this.nudUserTone8.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(100, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "8 :";
            // 
            // nudUserTone7
            // 
            this.nudUserTone7.Location = new System.Drawing.Point(125, 102);
            this.nudUserTone7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone7.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone7.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone7.Name = "nudUserTone7";
            this.nudUserTone7.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone7.TabIndex = 17;
            this.nudUserTone7.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(100, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 15);
            this.label9.TabIndex = 16;
            this.label9.Text = "7 :";
            // 
            // nudUserTone6
            // 
            this.nudUserTone6.Location = new System.Drawing.Point(125, 76);
            this.nudUserTone6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone6.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone6.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone6.Name = "nudUserTone6";
            this.nudUserTone6.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone6.TabIndex = 15;
            this.nudUserTone6.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(100, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 15);
            this.label10.TabIndex = 14;
            this.label10.Text = "6 :";
            // 
            // nudUserTone5
            // 
            this.nudUserTone5.Location = new System.Drawing.Point(125, 50);
            this.nudUserTone5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone5.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone5.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone5.Name = "nudUserTone5";
            this.nudUserTone5.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone5.TabIndex = 13;
            this.nudUserTone5.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(100, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 15);
            this.label11.TabIndex = 12;
            this.label11.Text = "5 :";
            // 
            // nudUserTone4
            // 
            this.nudUserTone4.Location = new System.Drawing.Point(31, 154);
            this.nudUserTone4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone4.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone4.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone4.Name = "nudUserTone4";
            this.nudUserTone4.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone4.TabIndex = 11;
            this.nudUserTone4.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 15);
            this.label6.TabIndex = 10;
            this.label6.Text = "4 :";
            // 
            // nudUserTone3
            // 
            this.nudUserTone3.Location = new System.Drawing.Point(31, 128);
            this.nudUserTone3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone3.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone3.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone3.Name = "nudUserTone3";
            this.nudUserTone3.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone3.TabIndex = 9;
            this.nudUserTone3.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "3 :";
            // 
            // nudUserTone2
            // 
            this.nudUserTone2.Location = new System.Drawing.Point(31, 102);
            this.nudUserTone2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone2.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone2.Name = "nudUserTone2";
            this.nudUserTone2.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone2.TabIndex = 7;
            this.nudUserTone2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "2 :";
            // 
            // nudUserTone1
            // 
            this.nudUserTone1.Location = new System.Drawing.Point(31, 76);
            this.nudUserTone1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone1.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone1.Name = "nudUserTone1";
            this.nudUserTone1.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone1.TabIndex = 5;
            this.nudUserTone1.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "1 :";
            // 
            // nudUserTone0
            // 
            this.nudUserTone0.Location = new System.Drawing.Point(31, 50);
            this.nudUserTone0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudUserTone0.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudUserTone0.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUserTone0.Name = "nudUserTone0";
            this.nudUserTone0.Size = new System.Drawing.Size(55, 21);
            this.nudUserTone0.TabIndex = 3;
            this.nudUserTone0.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "0 :";
            // 
            // labelFreq
            // 
            this.labelFreq.AutoSize = true;
            this.labelFreq.Location = new System.Drawing.Point(51, 21);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.Size = new System.Drawing.Size(108, 15);
            this.labelFreq.TabIndex = 0;
            this.labelFreq.Text = "( 450Hz - 3000Hz )";
            // 
            // ButtonOK
            // 
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(134, 215);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 29);
            this.ButtonOK.TabIndex = 1;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(215, 215);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 29);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormSelcallUserToneTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 255);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormSelcallUserToneTable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Tone Table";
            this.Load += new System.EventHandler(this.FormSelcallUserToneTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelcallUserToneTable_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserToneA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserTone0)).EndInit();
            this.ResumeLayout(false);
        }

        public FormSelcallUserToneTable() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The spinner values are written before Close, so the shared table is already updated when
        /// the dialog returns.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e) {
            this.Save_Settings();
            this.Close();
        }

        /// <summary>
        /// Closes without calling Save_Settings, so any spinner edits are discarded.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Escape acts like Cancel: the form closes and no tone is written.
        /// </summary>
        private void FormSelcallUserToneTable_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }
        }

        /// <summary>
        /// InitializeUI has to run first. NumericUpDown.Value throws ArgumentOutOfRangeException
        /// for a value outside Minimum..Maximum, so the limits must be in place before
        /// Load_Settings assigns the stored tones.
        /// </summary>
        private void FormSelcallUserToneTable_Load(object sender, EventArgs e) {
            this.InitializeUI();
            this.Load_Settings();
        }

        /// <summary>
        /// Only the RALREDOR edition gets the 300 Hz label text and explicit 300..3000 limits. Other
        /// editions keep the designer settings.
        /// </summary>
        private void InitializeUI() {
            if (ETPData.KeyData.Company == Licenses.CompanyType.RALREDOR) {
                this.labelFreq.Text = "( 300Hz - 3000Hz )";

                // Each spinner gets the same 300 and 3000 limits that the designer already set, so
                // any value already in a spinner stays in range.
                this.nudUserTone0.Minimum = 300;
                this.nudUserTone0.Maximum = 3000;
                this.nudUserTone1.Minimum = 300;
                this.nudUserTone1.Maximum = 3000;
                this.nudUserTone2.Minimum = 300;
                this.nudUserTone2.Maximum = 3000;
                this.nudUserTone3.Minimum = 300;
                this.nudUserTone3.Maximum = 3000;
                this.nudUserTone4.Minimum = 300;
                this.nudUserTone4.Maximum = 3000;
                this.nudUserTone5.Minimum = 300;
                this.nudUserTone5.Maximum = 3000;
                this.nudUserTone6.Minimum = 300;
                this.nudUserTone6.Maximum = 3000;
                this.nudUserTone7.Minimum = 300;
                this.nudUserTone7.Maximum = 3000;
                this.nudUserTone8.Minimum = 300;
                this.nudUserTone8.Maximum = 3000;
                this.nudUserTone9.Minimum = 300;
                this.nudUserTone9.Maximum = 3000;
                this.nudUserToneA.Minimum = 300;
                this.nudUserToneA.Maximum = 3000;
                this.nudUserToneB.Minimum = 300;
                this.nudUserToneB.Maximum = 3000;
                this.nudUserToneC.Minimum = 300;
                this.nudUserToneC.Maximum = 3000;
                this.nudUserToneD.Minimum = 300;
                this.nudUserToneD.Maximum = 3000;
                this.nudUserToneE.Minimum = 300;
                this.nudUserToneE.Maximum = 3000;
            }
        }

        /// <summary>
        /// Each stored tone is expected to be integer text, for example "1200", which
        /// Convert.ToInt32 turns into 1200 for the spinner. Text that is not an integer throws
        /// FormatException. A parsed value below 300 or above 3000 throws when assigned to Value.
        /// </summary>
        private void Load_Settings() {
            this.nudUserTone0.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone0);
            this.nudUserTone1.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone1);
            this.nudUserTone2.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone2);
            this.nudUserTone3.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone3);
            this.nudUserTone4.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone4);
            this.nudUserTone5.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone5);
            this.nudUserTone6.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone6);
            this.nudUserTone7.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone7);
            this.nudUserTone8.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone8);
            this.nudUserTone9.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserTone9);
            this.nudUserToneA.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserToneA);
            this.nudUserToneB.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserToneB);
            this.nudUserToneC.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserToneC);
            this.nudUserToneD.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserToneD);
            this.nudUserToneE.Value = Convert.ToInt32(ETPData.Instance.SelcallUserToneTable.UserToneE);
        }

        /// <summary>
        /// For a whole-number spinner value, decimal.ToString gives plain integer text: a spinner
        /// at 1200 saves "1200", the same form Load_Settings parses back. Every tone is rewritten,
        /// whether or not it changed.
        /// </summary>
        private void Save_Settings() {
            ETPData.Instance.SelcallUserToneTable.UserTone0 = this.nudUserTone0.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone1 = this.nudUserTone1.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone2 = this.nudUserTone2.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone3 = this.nudUserTone3.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone4 = this.nudUserTone4.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone5 = this.nudUserTone5.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone6 = this.nudUserTone6.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone7 = this.nudUserTone7.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone8 = this.nudUserTone8.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserTone9 = this.nudUserTone9.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserToneA = this.nudUserToneA.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserToneB = this.nudUserToneB.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserToneC = this.nudUserToneC.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserToneD = this.nudUserToneD.Value.ToString();
            ETPData.Instance.SelcallUserToneTable.UserToneE = this.nudUserToneE.Value.ToString();
        }

    }
}
