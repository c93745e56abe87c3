/*
 * A dialog for three numbered stages of the "59" setpoint group. Each stage binds an enable
 * button, input and output controls, a pickup and a time delay, plus an "Input Voltage Selection"
 * radio group. OnInitialize loads the setpoints and then calls BindingSetpoint, which wires every
 * control and decodes one shared SELECT bitmask into the three radio groups. On save, _Save_Click
 * clears that mask, rebuilds it from the radios and then calls SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using BasicControls;

namespace M3425AE
{
    public class FormF59 : FormSetpointsBase
    {
		/// <summary>
		/// The shared SELECT setpoint. It stays null until BindingSetpoint runs, so SetSelection,
		/// GetSelection and _Save_Click depend on binding having happened first.
		/// </summary>
		private CSetpoint m_Selection;
        #region Components
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_Delay2;
        protected BasicControls.EditControl edit_Pickup2;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected BasicControls.EditControl edit_Delay3;
        protected BasicControls.EditControl edit_Pickup3;
        protected BasicControls.ButtonEnable enable3;
        protected Inputs inputs3;
        protected Outputs outputs3;
        #endregion
        private System.ComponentModel.IContainer components = null;
        private BasicControls.Radiosbase radios_Selection1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private BasicControls.Radiosbase radios_Selection2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label3;
        private BasicControls.Radiosbase radios_Selection3;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        // Public methods
        #region Constructors
        public FormF59()
        {
            InitializeComponent();
        }
        #endregion

        // Private data handling methods
        #region SetpointsBase Overrides
        protected override void OnInitialize()
        {
            // Any failure while loading or binding closes the dialog instead of showing it half
            // filled.
            try
            {
                // Loading comes before binding, because BindingSetpoint looks up keys such as
                // "1.PU" and "SELECT" in m_Setpoints.
                LoadSetpoints("59");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }
        /// <summary>
        /// The id argument is not used here. Every stage is bound from fixed keys and the stage
        /// suffixes "1" to "3".
        /// </summary>
        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, "1");
            BindingIO(enable2, inputs2, outputs2, "2");
            BindingIO(enable3, inputs3, outputs3, "3");
            // The delay setpoint is taken as the one after the pickup setpoint through Next, so
            // the pickup must be bound first.
            edit_Delay1.BindingSetpoint(edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]).Next);
            edit_Delay2.BindingSetpoint(edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]).Next);
            edit_Delay3.BindingSetpoint(edit_Pickup3.BindingSetpoint(m_Setpoints["3.PU"]).Next);

			// Each stage's selection is stored in one shared SELECT setpoint, and stage numbers 0
			// to 2 pick its bits.
			m_Selection = m_Setpoints["SELECT"];
			// m_Selection must already be assigned here, because each call reads its Value.
			SetSelection(radios_Selection1, 0);
			SetSelection(radios_Selection2, 1);
			SetSelection(radios_Selection3, 2);
			// With a NONS selection type, the negative-sequence radio (Radios[2]) is hidden in all
			// three stages.
			if (m_Selection.Type == "NONS")
			{
				// Groups 2 and 3 list their buttons in reverse declaration order (6,5,4 and
				// 9,8,7). Radios[2] is still the Negative Sequence button in every group.
				radios_Selection1.Radios[2].Visible = false;
				radios_Selection2.Radios[2].Visible = false;
				radios_Selection3.Radios[2].Visible = false;
			}
        }
		/// <summary>
		/// The radio value this sets, 0 to 2, is an index into the group's Radios array (Phase,
		/// Positive, Negative). index must be 0 to 2, so the bits checked stay within 0 to 5.
		/// </summary>
		private void SetSelection(BasicControls.Radiosbase selection, int index)
		{
			// Bit index means positive sequence and bit 3+index means negative sequence; neither
			// means phase. Example: 17 sets bits 0 and 4, so stage 1 shows positive and stage 2
			// negative. If both bits are set, positive wins.
			int i = m_Selection.Value;
			if ((i & (1 << index)) != 0)
			{
				selection.Value = 1;
			}
			else
			{
				// 8 << index gives 8, 16 or 32 for stages 0, 1 and 2. For example, stage 1 shows
				// Negative when the mask contains 16.
				if ((i & (8 << index)) != 0)
				{
					selection.Value = 2;
				}
				else
				{
					selection.Value = 0;
				}
			}
		}
		/// <summary>
		/// A radio value other than 1 or 2 adds no bit. Because nothing is cleared here, the caller
		/// must zero the mask first.
		/// </summary>
		private void GetSelection(BasicControls.Radiosbase selection, int index)
		{
			// The radio order is Phase, Positive, Negative, so 1 sets bit index, 2 sets bit
			// 3+index and 0 sets no bit, which SetSelection reads back as phase.
			if (selection.Value == 1)
			{
				// 1 << index gives 1, 2 or 4. For example, all three stages on Positive build the
				// mask 7.
				m_Selection.Value |= (1 << index);
			}
			else
			{
				if (selection.Value == 2)
				{
					m_Selection.Value |= (8 << index);
				}
			}
		}
		private void _Save_Click(object sender, System.EventArgs e)
		{
			// Clear the mask first, because GetSelection only ORs bits in; otherwise bits from the
			// loaded value would survive a change back to phase.
			m_Selection.Value = 0;
			GetSelection(radios_Selection1, 0);
			GetSelection(radios_Selection2, 1);
			GetSelection(radios_Selection3, 2);
			// Saving comes last, so the stored SELECT value reflects the radios as they are now
			// and not the loaded mask.
			SaveSetpoints();
		}
        #endregion

        #region Dispose/InitializeComponent
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is disposed after this form's own components container.
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radios_Selection1 = new BasicControls.Radiosbase();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.outputs1 = new Outputs();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.inputs1 = new Inputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radios_Selection2 = new BasicControls.Radiosbase();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.outputs2 = new Outputs();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.inputs2 = new Inputs();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radios_Selection3 = new BasicControls.Radiosbase();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.outputs3 = new Outputs();
            this.edit_Delay3 = new BasicControls.EditControl();
            this.enable3 = new BasicControls.ButtonEnable();
            this.edit_Pickup3 = new BasicControls.EditControl();
            this.inputs3 = new Inputs();
            this.groupBox1.SuspendLayout();
            this.radios_Selection1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.radios_Selection2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.radios_Selection3.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(408, 502);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 502);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radios_Selection1);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 160);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Input Voltage Selection:";
            // 
            // radios_Selection1
            // 
            this.radios_Selection1.ControlAutoSize = false;
            this.radios_Selection1.Controls.Add(this.radioButton3);
            this.radios_Selection1.Controls.Add(this.radioButton2);
            this.radios_Selection1.Controls.Add(this.radioButton1);
            this.radios_Selection1.CountPerRow = 3;
            this.radios_Selection1.Location = new System.Drawing.Point(149, 16);
            this.radios_Selection1.Name = "radios_Selection1";
            this.radios_Selection1.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1,
        this.radioButton2,
        this.radioButton3};
            this.radios_Selection1.RightMargin = 16;
            this.radios_Selection1.Size = new System.Drawing.Size(320, 16);
            this.radios_Selection1.TabIndex = 7;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = System.Drawing.Color.Navy;
            this.radioButton3.Location = new System.Drawing.Point(202, 0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(120, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Negative Sequence";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Navy;
            this.radioButton2.Location = new System.Drawing.Point(79, 0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(114, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Positive Sequence";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(55, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Phase";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 80);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 5;
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(33, 56);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(33, 35);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "V";
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 80);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.radios_Selection2);
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 159);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Input Voltage Selection:";
            // 
            // radios_Selection2
            // 
            this.radios_Selection2.ControlAutoSize = false;
            this.radios_Selection2.Controls.Add(this.radioButton4);
            this.radios_Selection2.Controls.Add(this.radioButton5);
            this.radios_Selection2.Controls.Add(this.radioButton6);
            this.radios_Selection2.CountPerRow = 3;
            this.radios_Selection2.Location = new System.Drawing.Point(149, 15);
            this.radios_Selection2.Name = "radios_Selection2";
            this.radios_Selection2.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton6,
        this.radioButton5,
        this.radioButton4};
            this.radios_Selection2.RightMargin = 16;
            this.radios_Selection2.Size = new System.Drawing.Size(320, 16);
            this.radios_Selection2.TabIndex = 9;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.ForeColor = System.Drawing.Color.Navy;
            this.radioButton4.Location = new System.Drawing.Point(202, 0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(120, 17);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Negative Sequence";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.ForeColor = System.Drawing.Color.Navy;
            this.radioButton5.Location = new System.Drawing.Point(79, 0);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(114, 17);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Positive Sequence";
            this.radioButton5.UseVisualStyleBackColor = false;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.ForeColor = System.Drawing.Color.Navy;
            this.radioButton6.Location = new System.Drawing.Point(0, 0);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(55, 17);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Phase";
            this.radioButton6.UseVisualStyleBackColor = false;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 79);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 5;
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(33, 55);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 4;
            this.enable2.UseVisualStyleBackColor = true;
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(33, 34);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "V";
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(350, 79);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radios_Selection3);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.edit_Delay3);
            this.groupBox3.Controls.Add(this.edit_Pickup3);
            this.groupBox3.Controls.Add(this.enable3);
            this.groupBox3.Controls.Add(this.inputs3);
            this.groupBox3.Controls.Add(this.outputs3);
            this.groupBox3.Location = new System.Drawing.Point(6, 335);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(574, 160);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "#3";
            // 
            // radios_Selection3
            // 
            this.radios_Selection3.ControlAutoSize = false;
            this.radios_Selection3.Controls.Add(this.radioButton7);
            this.radios_Selection3.Controls.Add(this.radioButton8);
            this.radios_Selection3.Controls.Add(this.radioButton9);
            this.radios_Selection3.CountPerRow = 3;
            this.radios_Selection3.Location = new System.Drawing.Point(149, 15);
            this.radios_Selection3.Name = "radios_Selection3";
            this.radios_Selection3.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton9,
        this.radioButton8,
        this.radioButton7};
            this.radios_Selection3.RightMargin = 16;
            this.radios_Selection3.Size = new System.Drawing.Size(320, 16);
            this.radios_Selection3.TabIndex = 11;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.ForeColor = System.Drawing.Color.Navy;
            this.radioButton7.Location = new System.Drawing.Point(202, 0);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(120, 17);
            this.radioButton7.TabIndex = 2;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Negative Sequence";
            this.radioButton7.UseVisualStyleBackColor = false;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.ForeColor = System.Drawing.Color.Navy;
            this.radioButton8.Location = new System.Drawing.Point(79, 0);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(114, 17);
            this.radioButton8.TabIndex = 1;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Positive Sequence";
            this.radioButton8.UseVisualStyleBackColor = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.ForeColor = System.Drawing.Color.Navy;
            this.radioButton9.Location = new System.Drawing.Point(0, 0);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(55, 17);
            this.radioButton9.TabIndex = 0;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "Phase";
            this.radioButton9.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Input Voltage Selection:";
            // 
            // outputs3
            // 
            this.outputs3.Location = new System.Drawing.Point(8, 80);
            this.outputs3.Name = "outputs3";
            this.outputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs3.Size = new System.Drawing.Size(336, 72);
            this.outputs3.TabIndex = 5;
            // 
            // edit_Delay3
            // 
            this.edit_Delay3.Caption = "Time Delay:";
            this.edit_Delay3.Location = new System.Drawing.Point(33, 55);
            this.edit_Delay3.Name = "edit_Delay3";
            this.edit_Delay3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay3.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay3.TabIndex = 1;
            this.edit_Delay3.Unit = "Cycles";
            // 
            // enable3
            // 
            this.enable3.ForeColor = System.Drawing.Color.Navy;
            this.enable3.Group = this.groupBox3;
            this.enable3.Location = new System.Drawing.Point(496, 15);
            this.enable3.Name = "enable3";
            this.enable3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable3.Size = new System.Drawing.Size(70, 26);
            this.enable3.TabIndex = 4;
            this.enable3.UseVisualStyleBackColor = true;
            // 
            // edit_Pickup3
            // 
            this.edit_Pickup3.Caption = "Pickup:";
            this.edit_Pickup3.Location = new System.Drawing.Point(33, 34);
            this.edit_Pickup3.Name = "edit_Pickup3";
            this.edit_Pickup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup3.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup3.TabIndex = 0;
            this.edit_Pickup3.Unit = "V";
            // 
            // inputs3
            // 
            this.inputs3.Location = new System.Drawing.Point(350, 80);
            this.inputs3.Name = "inputs3";
            this.inputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs3.Size = new System.Drawing.Size(216, 72);
            this.inputs3.TabIndex = 6;
            // 
            // FormF59
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(586, 533);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF59";
            this.Text = "59: Phase Overvoltage";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.radios_Selection1.ResumeLayout(false);
            this.radios_Selection1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.radios_Selection2.ResumeLayout(false);
            this.radios_Selection2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.radios_Selection3.ResumeLayout(false);
            this.radios_Selection3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
