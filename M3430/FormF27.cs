/*
 * Edits the "27" setpoint set in a dialog of two matching groups. Each group has a pickup, a
 * delay, an enable button, inputs and outputs, bound under the prefix "1" or "2". Save writes the
 * set back.
 */
namespace M3430;

public class FormF27 : FormSetpointsBase {
    private System.ComponentModel.IContainer components;

    protected System.Windows.Forms.GroupBox groupBox1;

    protected BasicControls.EditControl edit_Delay1;

    protected BasicControls.EditControl edit_Pickup1;

    protected Inputs inputs1;

    protected Outputs outputs1;

    protected System.Windows.Forms.GroupBox groupBox2;

    protected BasicControls.EditControl edit_Delay2;

    protected BasicControls.EditControl edit_Pickup2;

    protected Inputs inputs2;

    protected Outputs outputs2;

    private ButtonEnable_3430 enable1;

    private ButtonEnable_3430 enable2;

    public FormF27() {
        InitializeComponent();
    }
    protected override void OnInitialize() {
        // Any exception from loading or binding is swallowed, and the dialog closes.
        try {
            LoadSetpoints("27");
            BindingSetpoint(null);
        }
        catch {
            Close();
        }
    }

    protected override void BindingSetpoint(string id) {
        BindingIO(enable1, inputs1, outputs1, "1");
        BindingIO(enable2, inputs2, outputs2, "2");
        // Each edit is looked up by its own key in the loaded set.
        edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
        edit_Delay1.BindingSetpoint(m_Setpoints["1.DL"]);
        edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
        edit_Delay2.BindingSetpoint(m_Setpoints["2.DL"]);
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

    /// <summary>
    /// Wires the save button to _Save_Click; save and cancel come from the base form.
    /// </summary>
    private void InitializeComponent() {
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.enable1 = new ButtonEnable_3430();
        this.edit_Delay1 = new BasicControls.EditControl();
        this.edit_Pickup1 = new BasicControls.EditControl();
        this.inputs1 = new Inputs();
        this.outputs1 = new Outputs();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.enable2 = new ButtonEnable_3430();
        this.edit_Delay2 = new BasicControls.EditControl();
        this.edit_Pickup2 = new BasicControls.EditControl();
        this.inputs2 = new Inputs();
        this.outputs2 = new Outputs();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // save
        // 
        this.save.Location = new System.Drawing.Point(410, 270);
        this.save.Click += new System.EventHandler(this._Save_Click);
        // 
        // cancel
        // 
        this.cancel.Location = new System.Drawing.Point(498, 270);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.enable1);
        this.groupBox1.Controls.Add(this.edit_Delay1);
        this.groupBox1.Controls.Add(this.edit_Pickup1);
        this.groupBox1.Controls.Add(this.inputs1);
        this.groupBox1.Controls.Add(this.outputs1);
        this.groupBox1.Location = new System.Drawing.Point(8, 3);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(574, 121);
        this.groupBox1.TabIndex = 11;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "#1";
        // 
        // enable1
        // 
        this.enable1.ForeColor = System.Drawing.Color.Navy;
        this.enable1.Group = this.groupBox1;
        this.enable1.Location = new System.Drawing.Point(496, 15);
        this.enable1.Name = "enable1";
        this.enable1.Setpoint = null;
        this.enable1.Size = new System.Drawing.Size(70, 26);
        this.enable1.TabIndex = 7;
        this.enable1.UseVisualStyleBackColor = true;
        // 
        // edit_Delay1
        // 
        this.edit_Delay1.Caption = "Time Delay:";
        this.edit_Delay1.Location = new System.Drawing.Point(10, 36);
        this.edit_Delay1.Name = "edit_Delay1";
        this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.edit_Delay1.Size = new System.Drawing.Size(417, 22);
        this.edit_Delay1.TabIndex = 1;
        this.edit_Delay1.Unit = "Cycles";
        // 
        // edit_Pickup1
        // 
        this.edit_Pickup1.Caption = "Pickup:";
        this.edit_Pickup1.Location = new System.Drawing.Point(10, 15);
        this.edit_Pickup1.Name = "edit_Pickup1";
        this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
        this.edit_Pickup1.TabIndex = 0;
        this.edit_Pickup1.Unit = "V";
        // 
        // inputs1
        // 
        this.inputs1.CountPerRow = 7;
        this.inputs1.Location = new System.Drawing.Point(296, 61);
        this.inputs1.Name = "inputs1";
        this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.inputs1.Size = new System.Drawing.Size(270, 49);
        this.inputs1.TabIndex = 6;
        // 
        // outputs1
        // 
        this.outputs1.Location = new System.Drawing.Point(8, 61);
        this.outputs1.Name = "outputs1";
        this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.outputs1.Size = new System.Drawing.Size(282, 49);
        this.outputs1.TabIndex = 5;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.enable2);
        this.groupBox2.Controls.Add(this.edit_Delay2);
        this.groupBox2.Controls.Add(this.edit_Pickup2);
        this.groupBox2.Controls.Add(this.inputs2);
        this.groupBox2.Controls.Add(this.outputs2);
        this.groupBox2.Location = new System.Drawing.Point(8, 140);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(574, 124);
        this.groupBox2.TabIndex = 12;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "#2";
        // 
        // enable2
        // 
        this.enable2.ForeColor = System.Drawing.Color.Navy;
        this.enable2.Group = this.groupBox2;
        this.enable2.Location = new System.Drawing.Point(496, 15);
        this.enable2.Name = "enable2";
        this.enable2.Setpoint = null;
        this.enable2.Size = new System.Drawing.Size(70, 26);
        this.enable2.TabIndex = 7;
        this.enable2.UseVisualStyleBackColor = true;
        // 
        // edit_Delay2
        // 
        this.edit_Delay2.Caption = "Time Delay:";
        this.edit_Delay2.Location = new System.Drawing.Point(10, 36);
        this.edit_Delay2.Name = "edit_Delay2";
        this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.edit_Delay2.Size = new System.Drawing.Size(417, 22);
        this.edit_Delay2.TabIndex = 1;
        this.edit_Delay2.Unit = "Cycles";
        // 
        // edit_Pickup2
        // 
        this.edit_Pickup2.Caption = "Pickup:";
        this.edit_Pickup2.Location = new System.Drawing.Point(10, 15);
        this.edit_Pickup2.Name = "edit_Pickup2";
        this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.edit_Pickup2.Size = new System.Drawing.Size(417, 20);
        this.edit_Pickup2.TabIndex = 0;
        this.edit_Pickup2.Unit = "V";
        // 
        // inputs2
        // 
        this.inputs2.CountPerRow = 7;
        this.inputs2.Location = new System.Drawing.Point(296, 62);
        this.inputs2.Name = "inputs2";
        this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.inputs2.Size = new System.Drawing.Size(270, 50);
        this.inputs2.TabIndex = 6;
        // 
        // outputs2
        // 
        this.outputs2.Location = new System.Drawing.Point(8, 62);
        this.outputs2.Name = "outputs2";
        this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.outputs2.Size = new System.Drawing.Size(282, 50);
        this.outputs2.TabIndex = 5;
        // 
        // FormF27
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(589, 304);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Name = "FormF27";
        this.Text = "27: Phase Undervoltage";
        this.Controls.SetChildIndex(this.save, 0);
        this.Controls.SetChildIndex(this.cancel, 0);
        this.Controls.SetChildIndex(this.groupBox1, 0);
        this.Controls.SetChildIndex(this.groupBox2, 0);
        this.groupBox1.ResumeLayout(false);
        this.groupBox2.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
