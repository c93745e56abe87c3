/*
 * Edits the "24" setpoint set, which has two definite-time groups and one inverse-time group.
 * OnInitialize loads the set, and each group is then bound by the key prefix "DT1", "DT2" or "IT".
 * Save writes the set back. The chosen inverse-time curve sets the time-dial settings when the
 * form binds and on each radio change.
 */
namespace M3430;

public class FormF24 : FormSetpointsBase {
    private System.ComponentModel.IContainer components;

    protected System.Windows.Forms.GroupBox groupBox1;

    protected BasicControls.EditControl edit_DT1DL;

    protected BasicControls.EditControl edit_DT1PU;

    protected Inputs inputs_DT1;

    protected Outputs outputs_DT1;

    protected System.Windows.Forms.GroupBox groupBox2;

    protected BasicControls.EditControl edit_DT2DL;

    protected BasicControls.EditControl edit_DT2PU;

    protected Inputs inputs_DT2;

    protected Outputs outputs_DT2;

    protected System.Windows.Forms.GroupBox groupBox3;

    protected Inputs inputs_IT;

    protected Outputs outputs_IT;

    protected BasicControls.EditControl edit_ITReset;

    protected BasicControls.EditControl edit_ITDial;

    protected BasicControls.EditControl edit_ITPU;

    private ButtonEnable_3430 enable_DT1;

    private ButtonEnable_3430 enable_DT2;

    private ButtonEnable_3430 enable_IT;

    private System.Windows.Forms.Label label1;

    private BasicControls.Radiosbase radios_ITCurve;

    protected System.Windows.Forms.RadioButton radioButton4;

    protected System.Windows.Forms.RadioButton radioButton3;

    protected System.Windows.Forms.RadioButton radioButton2;

    protected System.Windows.Forms.RadioButton radioButton1;

    public FormF24() {
        InitializeComponent();
    }

    protected override void OnInitialize() {
        LoadSetpoints("24");
        BindingSetpoint(null);
    }

    protected override void BindingSetpoint(string id) {
        BindingIO(enable_DT1, inputs_DT1, outputs_DT1, "DT1");
        BindingIO(enable_DT2, inputs_DT2, outputs_DT2, "DT2");
        BindingIO(enable_IT, inputs_IT, outputs_IT, "IT");
        // Each delay edit takes the setpoint that follows its pickup in the loaded set, reached
        // through Next on the pickup binding's result rather than by a key lookup.
        edit_DT1DL.BindingSetpoint(edit_DT1PU.BindingSetpoint(m_Setpoints["DT1.PU"]).Next);
        edit_DT2DL.BindingSetpoint(edit_DT2PU.BindingSetpoint(m_Setpoints["DT2.PU"]).Next);
        edit_ITPU.BindingSetpoint(m_Setpoints["IT.PU"]);
        edit_ITDial.BindingSetpoint(m_Setpoints["IT.DIAL"]);
        edit_ITReset.BindingSetpoint(m_Setpoints["IT.RESET"]);
        radios_ITCurve.BindingSetpoint(m_Setpoints["IT.CURVE"]);
        // Runs the curve handler once so the dial settings match the stored curve; it must come
        // after the radios are bound.
        radios_Curve_ControlChanged(null);
    }

    private void radios_Curve_ControlChanged(System.Windows.Forms.Control control) {
        // Curve 1 and curves 2–4 each pass their own settings. For curve 1 the value is then
        // snapped to a multiple of Increment: with integer values and an Increment of 10, 127
        // becomes 132/10*10 = 130. Any other curve value leaves the settings as they are, but
        // ValidateValue still runs.
        if (radios_ITCurve.Value == 1) {
            edit_ITDial.SetSettings(10, 1000, 10, 10);
            edit_ITDial.Value = (edit_ITDial.Value + 5) / edit_ITDial.Increment * edit_ITDial.Increment;
        }
        else if (radios_ITCurve.Value >= 2 && radios_ITCurve.Value <= 4) {
            edit_ITDial.SetSettings(0, 90, 10, 1);
        }
        edit_ITDial.ValidateValue();
    }

    private void edit_ITDial_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
        // While curve 1 is chosen, the dial accepts no decimal point.
        if (radios_ITCurve.Value == 1 && e.KeyChar == '.') {
            e.Handled = true;
        }
    }

    private void _Save_Click(object sender, System.EventArgs e) {
        SaveSetpoints();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        groupBox1 = new System.Windows.Forms.GroupBox();
        enable_DT1 = new ButtonEnable_3430();
        edit_DT1DL = new BasicControls.EditControl();
        edit_DT1PU = new BasicControls.EditControl();
        inputs_DT1 = new Inputs();
        outputs_DT1 = new Outputs();
        groupBox2 = new System.Windows.Forms.GroupBox();
        enable_DT2 = new ButtonEnable_3430();
        edit_DT2DL = new BasicControls.EditControl();
        edit_DT2PU = new BasicControls.EditControl();
        inputs_DT2 = new Inputs();
        outputs_DT2 = new Outputs();
        groupBox3 = new System.Windows.Forms.GroupBox();
        label1 = new System.Windows.Forms.Label();
        radios_ITCurve = new BasicControls.Radiosbase();
        radioButton4 = new System.Windows.Forms.RadioButton();
        radioButton3 = new System.Windows.Forms.RadioButton();
        radioButton2 = new System.Windows.Forms.RadioButton();
        radioButton1 = new System.Windows.Forms.RadioButton();
        enable_IT = new ButtonEnable_3430();
        inputs_IT = new Inputs();
        outputs_IT = new Outputs();
        edit_ITReset = new BasicControls.EditControl();
        edit_ITDial = new BasicControls.EditControl();
        edit_ITPU = new BasicControls.EditControl();
        groupBox1.SuspendLayout();
        groupBox2.SuspendLayout();
        groupBox3.SuspendLayout();
        radios_ITCurve.SuspendLayout();
        SuspendLayout();
        save.Location = new System.Drawing.Point(406, 451);
        save.Click += _Save_Click;
        cancel.Location = new System.Drawing.Point(496, 451);
        groupBox1.Controls.Add(enable_DT1);
        groupBox1.Controls.Add(edit_DT1DL);
        groupBox1.Controls.Add(edit_DT1PU);
        groupBox1.Controls.Add(inputs_DT1);
        groupBox1.Controls.Add(outputs_DT1);
        groupBox1.Location = new System.Drawing.Point(6, 5);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(574, 122);
        groupBox1.TabIndex = 11;
        groupBox1.TabStop = false;
        groupBox1.Text = "Definite Time #1";
        enable_DT1.ForeColor = System.Drawing.Color.Navy;
        enable_DT1.Group = groupBox1;
        enable_DT1.Location = new System.Drawing.Point(496, 14);
        enable_DT1.Name = "enable_DT1";
        enable_DT1.Setpoint = null;
        enable_DT1.Size = new System.Drawing.Size(70, 26);
        enable_DT1.TabIndex = 5;
        enable_DT1.UseVisualStyleBackColor = true;
        edit_DT1DL.Caption = "Time Delay:";
        edit_DT1DL.Location = new System.Drawing.Point(10, 35);
        edit_DT1DL.Name = "edit_DT1DL";
        edit_DT1DL.Size = new System.Drawing.Size(417, 20);
        edit_DT1DL.TabIndex = 1;
        edit_DT1DL.Unit = "Cycles";
        edit_DT1PU.Caption = "Pickup:";
        edit_DT1PU.Location = new System.Drawing.Point(10, 14);
        edit_DT1PU.Name = "edit_DT1PU";
        edit_DT1PU.Size = new System.Drawing.Size(417, 20);
        edit_DT1PU.TabIndex = 0;
        edit_DT1PU.Unit = "%";
        inputs_DT1.CountPerRow = 7;
        inputs_DT1.Location = new System.Drawing.Point(293, 61);
        inputs_DT1.Name = "inputs_DT1";
        inputs_DT1.Size = new System.Drawing.Size(273, 50);
        inputs_DT1.TabIndex = 4;
        outputs_DT1.Location = new System.Drawing.Point(8, 61);
        outputs_DT1.Name = "outputs_DT1";
        outputs_DT1.Size = new System.Drawing.Size(279, 50);
        outputs_DT1.TabIndex = 3;
        groupBox2.Controls.Add(enable_DT2);
        groupBox2.Controls.Add(edit_DT2DL);
        groupBox2.Controls.Add(edit_DT2PU);
        groupBox2.Controls.Add(inputs_DT2);
        groupBox2.Controls.Add(outputs_DT2);
        groupBox2.Location = new System.Drawing.Point(6, 135);
        groupBox2.Name = "groupBox2";
        groupBox2.Size = new System.Drawing.Size(574, 118);
        groupBox2.TabIndex = 12;
        groupBox2.TabStop = false;
        groupBox2.Text = "Definite Time #2";
        enable_DT2.ForeColor = System.Drawing.Color.Navy;
        enable_DT2.Group = groupBox2;
        enable_DT2.Location = new System.Drawing.Point(496, 14);
        enable_DT2.Name = "enable_DT2";
        enable_DT2.Setpoint = null;
        enable_DT2.Size = new System.Drawing.Size(70, 26);
        enable_DT2.TabIndex = 5;
        enable_DT2.UseVisualStyleBackColor = true;
        edit_DT2DL.Caption = "Time Delay:";
        edit_DT2DL.Location = new System.Drawing.Point(10, 35);
        edit_DT2DL.Name = "edit_DT2DL";
        edit_DT2DL.Size = new System.Drawing.Size(417, 23);
        edit_DT2DL.TabIndex = 1;
        edit_DT2DL.Unit = "Cycles";
        edit_DT2PU.Caption = "Pickup:";
        edit_DT2PU.Location = new System.Drawing.Point(25, 14);
        edit_DT2PU.Name = "edit_DT2PU";
        edit_DT2PU.Size = new System.Drawing.Size(402, 20);
        edit_DT2PU.TabIndex = 0;
        edit_DT2PU.Unit = "%";
        inputs_DT2.CountPerRow = 7;
        inputs_DT2.Location = new System.Drawing.Point(293, 61);
        inputs_DT2.Name = "inputs_DT2";
        inputs_DT2.Size = new System.Drawing.Size(273, 48);
        inputs_DT2.TabIndex = 4;
        outputs_DT2.Location = new System.Drawing.Point(8, 61);
        outputs_DT2.Name = "outputs_DT2";
        outputs_DT2.Size = new System.Drawing.Size(279, 48);
        outputs_DT2.TabIndex = 3;
        groupBox3.Controls.Add(label1);
        groupBox3.Controls.Add(radios_ITCurve);
        groupBox3.Controls.Add(enable_IT);
        groupBox3.Controls.Add(inputs_IT);
        groupBox3.Controls.Add(outputs_IT);
        groupBox3.Controls.Add(edit_ITReset);
        groupBox3.Controls.Add(edit_ITDial);
        groupBox3.Controls.Add(edit_ITPU);
        groupBox3.Location = new System.Drawing.Point(6, 275);
        groupBox3.Name = "groupBox3";
        groupBox3.Size = new System.Drawing.Size(574, 166);
        groupBox3.TabIndex = 13;
        groupBox3.TabStop = false;
        groupBox3.Text = "Inverse Time";
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(15, 89);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(107, 13);
        label1.TabIndex = 9;
        label1.Text = "Inverse Time Curves:";
        radios_ITCurve.Controls.Add(radioButton4);
        radios_ITCurve.Controls.Add(radioButton3);
        radios_ITCurve.Controls.Add(radioButton2);
        radios_ITCurve.Controls.Add(radioButton1);
        radios_ITCurve.CountPerRow = 4;
        radios_ITCurve.Location = new System.Drawing.Point(129, 88);
        radios_ITCurve.Name = "radios_ITCurve";
        radios_ITCurve.Radios = new[] { radioButton1, radioButton2, radioButton3, radioButton4 };
        radios_ITCurve.Size = new System.Drawing.Size(289, 20);
        radios_ITCurve.TabIndex = 8;
        radios_ITCurve.ControlChanged += radios_Curve_ControlChanged;
        radioButton4.AutoSize = true;
        radioButton4.ForeColor = System.Drawing.Color.Navy;
        radioButton4.Location = new System.Drawing.Point(150, 0);
        radioButton4.Name = "radioButton4";
        radioButton4.Size = new System.Drawing.Size(38, 17);
        radioButton4.TabIndex = 4;
        radioButton4.TabStop = true;
        radioButton4.Text = "#4";
        radioButton4.UseVisualStyleBackColor = false;
        radioButton3.AutoSize = true;
        radioButton3.ForeColor = System.Drawing.Color.Navy;
        radioButton3.Location = new System.Drawing.Point(100, 0);
        radioButton3.Name = "radioButton3";
        radioButton3.Size = new System.Drawing.Size(38, 17);
        radioButton3.TabIndex = 3;
        radioButton3.TabStop = true;
        radioButton3.Text = "#3";
        radioButton3.UseVisualStyleBackColor = false;
        radioButton2.AutoSize = true;
        radioButton2.ForeColor = System.Drawing.Color.Navy;
        radioButton2.Location = new System.Drawing.Point(50, 0);
        radioButton2.Name = "radioButton2";
        radioButton2.Size = new System.Drawing.Size(38, 17);
        radioButton2.TabIndex = 2;
        radioButton2.TabStop = true;
        radioButton2.Text = "#2";
        radioButton2.UseVisualStyleBackColor = false;
        radioButton1.AutoSize = true;
        radioButton1.ForeColor = System.Drawing.Color.Navy;
        radioButton1.Location = new System.Drawing.Point(0, 0);
        radioButton1.Name = "radioButton1";
        radioButton1.Size = new System.Drawing.Size(38, 17);
        radioButton1.TabIndex = 1;
        radioButton1.TabStop = true;
        radioButton1.Text = "#1";
        radioButton1.UseVisualStyleBackColor = false;
        enable_IT.ForeColor = System.Drawing.Color.Navy;
        enable_IT.Group = groupBox3;
        enable_IT.Location = new System.Drawing.Point(496, 14);
        enable_IT.Name = "enable_IT";
        enable_IT.Setpoint = null;
        enable_IT.Size = new System.Drawing.Size(70, 26);
        enable_IT.TabIndex = 7;
        enable_IT.UseVisualStyleBackColor = true;
        inputs_IT.CountPerRow = 7;
        inputs_IT.Location = new System.Drawing.Point(293, 109);
        inputs_IT.Name = "inputs_IT";
        inputs_IT.Size = new System.Drawing.Size(273, 49);
        inputs_IT.TabIndex = 6;
        outputs_IT.Location = new System.Drawing.Point(8, 109);
        outputs_IT.Name = "outputs_IT";
        outputs_IT.Size = new System.Drawing.Size(279, 49);
        outputs_IT.TabIndex = 5;
        edit_ITReset.Caption = "Reset Rate:";
        edit_ITReset.Location = new System.Drawing.Point(10, 56);
        edit_ITReset.Name = "edit_ITReset";
        edit_ITReset.Size = new System.Drawing.Size(417, 21);
        edit_ITReset.TabIndex = 2;
        edit_ITReset.Unit = "Sec";
        edit_ITDial.Caption = "Time Dial:";
        edit_ITDial.Location = new System.Drawing.Point(10, 35);
        edit_ITDial.Name = "edit_ITDial";
        edit_ITDial.Size = new System.Drawing.Size(417, 20);
        edit_ITDial.TabIndex = 1;
        edit_ITDial.KeyPress += edit_ITDial_KeyPress;
        edit_ITPU.Caption = "Pickup:";
        edit_ITPU.Location = new System.Drawing.Point(10, 14);
        edit_ITPU.Name = "edit_ITPU";
        edit_ITPU.Size = new System.Drawing.Size(417, 20);
        edit_ITPU.TabIndex = 0;
        edit_ITPU.Unit = "%";
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        ClientSize = new System.Drawing.Size(588, 482);
        Controls.Add(groupBox3);
        Controls.Add(groupBox2);
        Controls.Add(groupBox1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Name = "FormF24";
        Text = "24: Volts/Hz Overexcitation";
        Controls.SetChildIndex(groupBox1, 0);
        Controls.SetChildIndex(groupBox2, 0);
        Controls.SetChildIndex(groupBox3, 0);
        Controls.SetChildIndex(cancel, 0);
        Controls.SetChildIndex(save, 0);
        groupBox1.ResumeLayout(false);
        groupBox2.ResumeLayout(false);
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        radios_ITCurve.ResumeLayout(false);
        radios_ITCurve.PerformLayout();
        ResumeLayout(false);
    }
}
