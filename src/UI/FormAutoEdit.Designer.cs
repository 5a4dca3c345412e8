using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CylaTo.Datas.Data;

namespace CylaTo
{
    public partial class FormAutoEdit : Form
	{
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoEdit));
			this.labelEndCh = new System.Windows.Forms.Label();
			this.labelStartCh = new System.Windows.Forms.Label();
			this.labelStartFreq = new System.Windows.Forms.Label();
			this.rbNarrow = new System.Windows.Forms.RadioButton();
			this.rbWide = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelFreqLine = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.nudLine = new System.Windows.Forms.NumericUpDown();
			this.nudFreq = new System.Windows.Forms.NumericUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbDecrease = new System.Windows.Forms.RadioButton();
			this.rbIncrease = new System.Windows.Forms.RadioButton();
			this.nudFreqStep = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.cbScan = new System.Windows.Forms.CheckBox();
			this.nudStartFreq = new System.Windows.Forms.NumericUpDown();
			this.nudEndCh = new System.Windows.Forms.NumericUpDown();
			this.nudStarCh = new System.Windows.Forms.NumericUpDown();
			this.textBoxTarget = new System.Windows.Forms.TextBox();
			this.labelTarget = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panelFreqLine.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreqStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStartFreq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEndCh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStarCh)).BeginInit();
			this.SuspendLayout();
			// 
			// labelEndCh
			// 
			this.labelEndCh.AccessibleDescription = null;
			this.labelEndCh.AccessibleName = null;
			resources.ApplyResources(this.labelEndCh, "labelEndCh");
			this.labelEndCh.Name = "labelEndCh";
			// 
			// labelStartCh
			// 
			this.labelStartCh.AccessibleDescription = null;
			this.labelStartCh.AccessibleName = null;
			resources.ApplyResources(this.labelStartCh, "labelStartCh");
			this.labelStartCh.Name = "labelStartCh";
			// 
			// labelStartFreq
			// 
			this.labelStartFreq.AccessibleDescription = null;
			this.labelStartFreq.AccessibleName = null;
			resources.ApplyResources(this.labelStartFreq, "labelStartFreq");
			this.labelStartFreq.Name = "labelStartFreq";
			// 
			// rbNarrow
			// 
			this.rbNarrow.AccessibleDescription = null;
			this.rbNarrow.AccessibleName = null;
			resources.ApplyResources(this.rbNarrow, "rbNarrow");
			this.rbNarrow.BackgroundImage = null;
			this.rbNarrow.Checked = true;
			this.rbNarrow.Name = "rbNarrow";
			this.rbNarrow.TabStop = true;
			this.rbNarrow.UseVisualStyleBackColor = true;
			// 
			// rbWide
			// 
			this.rbWide.AccessibleDescription = null;
			this.rbWide.AccessibleName = null;
			resources.ApplyResources(this.rbWide, "rbWide");
			this.rbWide.BackgroundImage = null;
			this.rbWide.Name = "rbWide";
			this.rbWide.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = null;
			this.buttonOK.AccessibleName = null;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.BackgroundImage = null;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = null;
			this.buttonCancel.AccessibleName = null;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.BackgroundImage = null;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.panelFreqLine);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.cbScan);
			this.panel1.Controls.Add(this.nudStartFreq);
			this.panel1.Controls.Add(this.nudEndCh);
			this.panel1.Controls.Add(this.nudStarCh);
			this.panel1.Controls.Add(this.textBoxTarget);
			this.panel1.Controls.Add(this.labelTarget);
			this.panel1.Controls.Add(this.labelStartCh);
			this.panel1.Controls.Add(this.labelEndCh);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.labelStartFreq);
			this.panel1.Controls.Add(this.rbWide);
			this.panel1.Controls.Add(this.rbNarrow);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// panelFreqLine
			// 
			this.panelFreqLine.AccessibleDescription = null;
			this.panelFreqLine.AccessibleName = null;
			resources.ApplyResources(this.panelFreqLine, "panelFreqLine");
			this.panelFreqLine.BackgroundImage = null;
			this.panelFreqLine.Controls.Add(this.label1);
			this.panelFreqLine.Controls.Add(this.label2);
			this.panelFreqLine.Controls.Add(this.nudLine);
			this.panelFreqLine.Controls.Add(this.nudFreq);
			this.panelFreqLine.Font = null;
			this.panelFreqLine.Name = "panelFreqLine";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// nudLine
			// 
			this.nudLine.AccessibleDescription = null;
			this.nudLine.AccessibleName = null;
			resources.ApplyResources(this.nudLine, "nudLine");
			this.nudLine.Font = null;
			this.nudLine.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudLine.Name = "nudLine";
			// 
			// nudFreq
			// 
			this.nudFreq.AccessibleDescription = null;
			this.nudFreq.AccessibleName = null;
			resources.ApplyResources(this.nudFreq, "nudFreq");
			this.nudFreq.Font = null;
			this.nudFreq.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudFreq.Name = "nudFreq";
			this.nudFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Controls.Add(this.rbDecrease);
			this.groupBox1.Controls.Add(this.rbIncrease);
			this.groupBox1.Controls.Add(this.nudFreqStep);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Font = null;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// rbDecrease
			// 
			this.rbDecrease.AccessibleDescription = null;
			this.rbDecrease.AccessibleName = null;
			resources.ApplyResources(this.rbDecrease, "rbDecrease");
			this.rbDecrease.BackgroundImage = null;
			this.rbDecrease.Font = null;
			this.rbDecrease.Name = "rbDecrease";
			this.rbDecrease.UseVisualStyleBackColor = true;
			// 
			// rbIncrease
			// 
			this.rbIncrease.AccessibleDescription = null;
			this.rbIncrease.AccessibleName = null;
			resources.ApplyResources(this.rbIncrease, "rbIncrease");
			this.rbIncrease.BackgroundImage = null;
			this.rbIncrease.Checked = true;
			this.rbIncrease.Font = null;
			this.rbIncrease.Name = "rbIncrease";
			this.rbIncrease.TabStop = true;
			this.rbIncrease.UseVisualStyleBackColor = true;
			// 
			// nudFreqStep
			// 
			this.nudFreqStep.AccessibleDescription = null;
			this.nudFreqStep.AccessibleName = null;
			resources.ApplyResources(this.nudFreqStep, "nudFreqStep");
			this.nudFreqStep.DecimalPlaces = 3;
			this.nudFreqStep.Font = null;
			this.nudFreqStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudFreqStep.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.nudFreqStep.Name = "nudFreqStep";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// cbScan
			// 
			this.cbScan.AccessibleDescription = null;
			this.cbScan.AccessibleName = null;
			resources.ApplyResources(this.cbScan, "cbScan");
			this.cbScan.BackgroundImage = null;
			this.cbScan.Checked = true;
			this.cbScan.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbScan.Font = null;
			this.cbScan.Name = "cbScan";
			this.cbScan.UseVisualStyleBackColor = true;
			// 
			// nudStartFreq
			// 
			this.nudStartFreq.AccessibleDescription = null;
			this.nudStartFreq.AccessibleName = null;
			resources.ApplyResources(this.nudStartFreq, "nudStartFreq");
			this.nudStartFreq.DecimalPlaces = 6;
			this.nudStartFreq.Font = null;
			this.nudStartFreq.Increment = new decimal(new int[] {
            125,
            0,
            0,
            262144});
			this.nudStartFreq.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudStartFreq.Name = "nudStartFreq";
			this.nudStartFreq.ValueChanged += new System.EventHandler(this.nudStartFreq_ValueChanged);
			// 
			// nudEndCh
			// 
			this.nudEndCh.AccessibleDescription = null;
			this.nudEndCh.AccessibleName = null;
			resources.ApplyResources(this.nudEndCh, "nudEndCh");
			this.nudEndCh.Font = null;
			this.nudEndCh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudEndCh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudEndCh.Name = "nudEndCh";
			this.nudEndCh.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			// 
			// nudStarCh
			// 
			this.nudStarCh.AccessibleDescription = null;
			this.nudStarCh.AccessibleName = null;
			resources.ApplyResources(this.nudStarCh, "nudStarCh");
			this.nudStarCh.Font = null;
			this.nudStarCh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudStarCh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudStarCh.Name = "nudStarCh";
			this.nudStarCh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// textBoxTarget
			// 
			this.textBoxTarget.AccessibleDescription = null;
			this.textBoxTarget.AccessibleName = null;
			resources.ApplyResources(this.textBoxTarget, "textBoxTarget");
			this.textBoxTarget.BackgroundImage = null;
			this.textBoxTarget.Name = "textBoxTarget";
			// 
			// labelTarget
			// 
			this.labelTarget.AccessibleDescription = null;
			this.labelTarget.AccessibleName = null;
			resources.ApplyResources(this.labelTarget, "labelTarget");
			this.labelTarget.Name = "labelTarget";
			// 
			// FormAutoEdit
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAutoEdit";
			this.ShowInTaskbar = false;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAutoEdit_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panelFreqLine.ResumeLayout(false);
			this.panelFreqLine.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreqStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStartFreq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEndCh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStarCh)).EndInit();
			this.ResumeLayout(false);
		}
        #endregion



		#region 멤버변수
		private Label labelEndCh;
		private Label labelStartCh;
		private Label labelStartFreq;
		private RadioButton rbNarrow;
		private RadioButton rbWide;
		private Button buttonOK;
		private Button buttonCancel;
        private Label label3;
        private Panel panel1;
        private TextBox textBoxTarget;
        private Label labelTarget;

		private readonly AutoEditTarget target;

        private int startChannel = 1;
        private int endChannel = 255;
        private decimal startFreq = (decimal)DataDefine.TUNE100START;
		private readonly decimal endFreq = (decimal)DataDefine.TUNE100START;
		private decimal freqStep = Convert.ToDecimal(12.5);

		private BandType band;

        private NumericUpDown nudEndCh;
        private NumericUpDown nudStarCh;
        private NumericUpDown nudStartFreq;
		private CheckBox cbScan;
        private GroupBox groupBox1;
		private RadioButton rbIncrease;
		private NumericUpDown nudFreqStep;
		private Label label4;
		private RadioButton rbDecrease;

		private SwitchType scan;

		private int freq;
		private int line;

		private Panel panelFreqLine;
        private Label label1;
        private Label label2;
		private NumericUpDown nudFreq;
        private NumericUpDown nudLine;		

        #endregion
    }
}
