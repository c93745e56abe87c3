/*
 * Shows a fixed grid of protection functions for the relay, plus buttons to view all setpoints and
 * the I/O map. Each function is a bordered label with a button laid over its top edge, and all of
 * these sit inside one panel. The constructor builds the controls, caches the device's function
 * table, and uses that table to enable or disable each label and button pair. It then sets the I/O
 * button text. A click on a function button passes the button's Tag to the shared functor runner
 * under "FUNCTIONS", with this form as owner. Both the I/O button's handler and its label read the
 * same download setting to pick between two map dialogs.
 */
namespace M3425AE
{
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using DeviceDataSet;
  using M3430;

  /// <summary>
  /// This dialog shows one label and button pair per protection function, plus buttons for all
  /// setpoints and the I/O map.
  /// </summary>
  public class FormSetupSetpoints : Form
   {
    #region constructor / destructor

    /// <summary>
    /// Class Constructor
    /// </summary>
    public FormSetupSetpoints()
     {
      // This must run first, because EnableFunctions and ChangeIOLabel use the panel and button_IO
      // that it creates.
      this.InitializeComponent();

      // The child controls set no Font of their own, so they follow this one.
      this.Font = CDeviceContext.SystemFont;

      //save for future use
      m_Functions = CDataSet.DataSet.Device.Functions;

      //set state
      this.EnableFunctions();

      //set io button text
      this.ChangeIOLabel();

      // OK returns DialogResult.Cancel and is also the CancelButton, so OK and Esc close the
      // dialog the same way.
      this.OK.Focus();
     }

    /// <summary>
    /// Adds nothing of its own; the Closed event still fires through base.OnClosed.
    /// </summary>
    protected override void OnClosed(EventArgs e)
     {
      base.OnClosed(e);
     }

    #endregion

    #region private methods

    /// <summary>
    /// Only direct children of the panel are visited, so OK, button_All and button_IO, which sit on
    /// the form itself, are never disabled by device state.
    /// </summary>
    private void EnableFunctions()
     {
      // Labels and buttons in the panel are looked up by their Tag, so every control added here
      // needs a string Tag that names a function in m_Functions. A label and its button share a
      // Tag, so both are enabled or disabled together.
      foreach (Control sender in this.panel.Controls)
       {
        //enable or disable based on device 
        sender.Enabled = m_Functions[(string)sender.Tag].Enabled;
       }
     }

    /// <summary>
    /// Every function button shares this handler; the cast assumes the sender is a Button whose Tag
    /// is a string.
    /// </summary>
    private void Functions_Click( object sender, EventArgs e )
     {
      // The Tag, not the Text, names the function to run. For example, the button showing
      // "IPSlogic" passes "IPS".
      CDataSet.DataSet.Functors.Run( "FUNCTIONS", (string)((Button)sender).Tag, this );
     }

    /// <summary>
    /// Opens the all-settings dialog modally with this form as owner, so this dialog waits until it
    /// closes.
    /// </summary>
    private void button_All_Click(object sender, EventArgs e)
    {
      FormAllSettings dlg = new FormAllSettings();
      dlg.ShowDialog(this);
    }

    /// <summary>
    /// Reads the download setting again on every click instead of caching it. The dialog chosen
    /// therefore follows the current value, while the button text is fixed when the form is built.
    /// </summary>
    private void button_IO_Click( object sender, EventArgs e )
     {
      if ( CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"].Contains("TARGETLED"))
        {
        FormIOMapTarget dlg = new FormIOMapTarget();
        dlg.ShowDialog(this);
        }
      else
      {
        FormIOMap dlg = new FormIOMap();
        dlg.ShowDialog(this);
      }
     }

    private void ChangeIOLabel()
     {
      // This must match the test in button_IO_Click, so that the button text fits the map dialog
      // it opens. It replaces the target-map text set in InitializeComponent.
      if ( CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"].Contains("TARGETLED"))
       {
        this.button_IO.Text = "Display-Set I/O/Target Map";
       }
      else
       {
        // Without TARGETLED the text drops the set and target parts, matching the plain map dialog
        // opened by the click handler.
        this.button_IO.Text = "Display I/O Map";
       }
     }

    #endregion

    #region private data

    //device state
    private CFunctions m_Functions;

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
     {
      if( disposing )
       {
        // InitializeComponent never assigns components, so it stays null here unless something
        // else sets it.
        if(components != null)
         {
          components.Dispose();
         }
       }
      // Runs whether or not disposing is true, so the Form's own cleanup of its controls is not
      // skipped.
      base.Dispose( disposing );
     }

    /// <summary>
    /// Each label is 107x54 and its button is 105x24. The button sits 2 pixels right of and below
    /// the label's corner, so it covers the label's top while the bottom-aligned label text shows
    /// beneath it. Columns start at x 2, 114, 226, 338 and 450, and rows step by 60 pixels. For
    /// example, label13 at (338, 242) carries button13 at (340, 244).
    /// </summary>
    private void InitializeComponent()
    {
      this.label3 = new System.Windows.Forms.Label();
      this.button3 = new System.Windows.Forms.Button();
      this.label10 = new System.Windows.Forms.Label();
      this.button10 = new System.Windows.Forms.Button();
      this.label11 = new System.Windows.Forms.Label();
      this.button11 = new System.Windows.Forms.Button();
      this.label12 = new System.Windows.Forms.Label();
      this.button12 = new System.Windows.Forms.Button();
      this.button1 = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.button5 = new System.Windows.Forms.Button();
      this.label6 = new System.Windows.Forms.Label();
      this.button4 = new System.Windows.Forms.Button();
      this.button6 = new System.Windows.Forms.Button();
      this.label7 = new System.Windows.Forms.Label();
      this.button7 = new System.Windows.Forms.Button();
      this.label8 = new System.Windows.Forms.Label();
      this.button2 = new System.Windows.Forms.Button();
      this.button8 = new System.Windows.Forms.Button();
      this.label9 = new System.Windows.Forms.Label();
      this.button9 = new System.Windows.Forms.Button();
      this.button13 = new System.Windows.Forms.Button();
      this.label13 = new System.Windows.Forms.Label();
      this.button14 = new System.Windows.Forms.Button();
      this.label14 = new System.Windows.Forms.Label();
      this.button15 = new System.Windows.Forms.Button();
      this.label15 = new System.Windows.Forms.Label();
      this.button16 = new System.Windows.Forms.Button();
      this.label16 = new System.Windows.Forms.Label();
      this.button17 = new System.Windows.Forms.Button();
      this.label17 = new System.Windows.Forms.Label();
      this.button18 = new System.Windows.Forms.Button();
      this.label18 = new System.Windows.Forms.Label();
      this.button19 = new System.Windows.Forms.Button();
      this.label19 = new System.Windows.Forms.Label();
      this.panel = new System.Windows.Forms.Panel();
      this.button33 = new System.Windows.Forms.Button();
      this.label34 = new System.Windows.Forms.Label();
      this.button32 = new System.Windows.Forms.Button();
      this.label33 = new System.Windows.Forms.Label();
      this.button31 = new System.Windows.Forms.Button();
      this.label32 = new System.Windows.Forms.Label();
      this.button30 = new System.Windows.Forms.Button();
      this.label31 = new System.Windows.Forms.Label();
      this.button29 = new System.Windows.Forms.Button();
      this.label30 = new System.Windows.Forms.Label();
      this.button28 = new System.Windows.Forms.Button();
      this.label29 = new System.Windows.Forms.Label();
      this.button27 = new System.Windows.Forms.Button();
      this.label28 = new System.Windows.Forms.Label();
      this.button26 = new System.Windows.Forms.Button();
      this.label27 = new System.Windows.Forms.Label();
      this.button25 = new System.Windows.Forms.Button();
      this.label26 = new System.Windows.Forms.Label();
      this.button24 = new System.Windows.Forms.Button();
      this.label25 = new System.Windows.Forms.Label();
      this.button23 = new System.Windows.Forms.Button();
      this.label24 = new System.Windows.Forms.Label();
      this.button22 = new System.Windows.Forms.Button();
      this.label23 = new System.Windows.Forms.Label();
      this.button21 = new System.Windows.Forms.Button();
      this.label22 = new System.Windows.Forms.Label();
      this.button20 = new System.Windows.Forms.Button();
      this.label21 = new System.Windows.Forms.Label();
      this.OK = new System.Windows.Forms.Button();
      this.label20 = new System.Windows.Forms.Label();
      this.button_All = new System.Windows.Forms.Button();
      this.button_IO = new System.Windows.Forms.Button();
      this.panel.SuspendLayout();
      this.SuspendLayout();
      //label3
      this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label3.Location = new System.Drawing.Point(114, 122);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(107, 54);
      this.label3.TabIndex = 9;
      this.label3.Tag = "50";
      this.label3.Text = "Instantaneous\r\nPhase Overcurrent";
      this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button3
      this.button3.ForeColor = System.Drawing.Color.Blue;
      this.button3.Location = new System.Drawing.Point(116, 124);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(105, 24);
      this.button3.TabIndex = 9;
      this.button3.Tag = "50";
      this.button3.Text = "50";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.Functions_Click);
      //label10
      this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label10.Location = new System.Drawing.Point(226, 2);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(107, 54);
      this.label10.TabIndex = 19;
      this.label10.Tag = "51N";
      this.label10.Text = "Inverse Time\r\nNeutral Overcurrent";
      this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button10
      this.button10.ForeColor = System.Drawing.Color.Blue;
      this.button10.Location = new System.Drawing.Point(228, 4);
      this.button10.Name = "button10";
      this.button10.Size = new System.Drawing.Size(105, 24);
      this.button10.TabIndex = 14;
      this.button10.Tag = "51N";
      this.button10.Text = "51N";
      this.button10.UseVisualStyleBackColor = true;
      this.button10.Click += new System.EventHandler(this.Functions_Click);
      //label11
      this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label11.Location = new System.Drawing.Point(338, 2);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(107, 54);
      this.label11.TabIndex = 21;
      this.label11.Tag = "64F/B";
      this.label11.Text = "Field Ground Protection";
      this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button11
      this.button11.ForeColor = System.Drawing.Color.Blue;
      this.button11.Location = new System.Drawing.Point(340, 4);
      this.button11.Name = "button11";
      this.button11.Size = new System.Drawing.Size(105, 24);
      this.button11.TabIndex = 21;
      this.button11.Tag = "64F/B";
      this.button11.Text = "64F/B";
      this.button11.UseVisualStyleBackColor = true;
      this.button11.Click += new System.EventHandler(this.Functions_Click);
      //label12
      this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label12.Location = new System.Drawing.Point(338, 62);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(107, 54);
      this.label12.TabIndex = 23;
      this.label12.Tag = "64S";
      this.label12.Text = "100% Stator Ground Protection";
      this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button12
      this.button12.ForeColor = System.Drawing.Color.Blue;
      this.button12.Location = new System.Drawing.Point(340, 64);
      this.button12.Name = "button12";
      this.button12.Size = new System.Drawing.Size(105, 24);
      this.button12.TabIndex = 22;
      this.button12.Tag = "64S";
      this.button12.Text = "64S";
      this.button12.UseVisualStyleBackColor = true;
      this.button12.Click += new System.EventHandler(this.Functions_Click);
      //button1
      this.button1.ForeColor = System.Drawing.Color.Blue;
      this.button1.Location = new System.Drawing.Point(4, 64);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(105, 24);
      this.button1.TabIndex = 1;
      this.button1.Tag = "24";
      this.button1.Text = "24";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.Functions_Click);
      //label1
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label1.Location = new System.Drawing.Point(2, 62);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(107, 54);
      this.label1.TabIndex = 1;
      this.label1.Tag = "24";
      this.label1.Text = "Volts/Hz\r\nOverexcitation";
      this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //label4
      this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label4.Location = new System.Drawing.Point(114, 302);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(107, 54);
      this.label4.TabIndex = 13;
      this.label4.Tag = "50N";
      this.label4.Text = "Instantaneous\r\nNeutral Overcurrent";
      this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //label5
      this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label5.Location = new System.Drawing.Point(114, 2);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(107, 54);
      this.label5.TabIndex = 5;
      this.label5.Tag = "46";
      this.label5.Text = "Negative Sequence Overcurrent";
      this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //label2
      this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label2.Location = new System.Drawing.Point(2, 182);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(107, 54);
      this.label2.TabIndex = 3;
      this.label2.Tag = "27";
      this.label2.Text = "Phase\r\nUndervoltage";
      this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button5
      this.button5.ForeColor = System.Drawing.Color.Blue;
      this.button5.Location = new System.Drawing.Point(116, 4);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(105, 24);
      this.button5.TabIndex = 7;
      this.button5.Tag = "46";
      this.button5.Text = "46";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Click += new System.EventHandler(this.Functions_Click);
      //label6
      this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label6.Location = new System.Drawing.Point(114, 62);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(107, 54);
      this.label6.TabIndex = 7;
      this.label6.Tag = "49";
      this.label6.Text = "Stator\r\nOverload Protection";
      this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button4
      this.button4.ForeColor = System.Drawing.Color.Blue;
      this.button4.Location = new System.Drawing.Point(116, 304);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(105, 24);
      this.button4.TabIndex = 12;
      this.button4.Tag = "50N";
      this.button4.Text = "50N";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new System.EventHandler(this.Functions_Click);
      //button6
      this.button6.ForeColor = System.Drawing.Color.Blue;
      this.button6.Location = new System.Drawing.Point(116, 64);
      this.button6.Name = "button6";
      this.button6.Size = new System.Drawing.Size(105, 24);
      this.button6.TabIndex = 8;
      this.button6.Tag = "49";
      this.button6.Text = "49";
      this.button6.UseVisualStyleBackColor = true;
      this.button6.Click += new System.EventHandler(this.Functions_Click);
      //label7
      this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label7.Location = new System.Drawing.Point(226, 122);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(107, 54);
      this.label7.TabIndex = 15;
      this.label7.Tag = "59";
      this.label7.Text = "Phase Overvoltage";
      this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button7
      this.button7.ForeColor = System.Drawing.Color.Blue;
      this.button7.Location = new System.Drawing.Point(228, 124);
      this.button7.Name = "button7";
      this.button7.Size = new System.Drawing.Size(105, 24);
      this.button7.TabIndex = 16;
      this.button7.Tag = "59";
      this.button7.Text = "59";
      this.button7.UseVisualStyleBackColor = true;
      this.button7.Click += new System.EventHandler(this.Functions_Click);
      //label8
      this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label8.Location = new System.Drawing.Point(114, 182);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(107, 54);
      this.label8.TabIndex = 11;
      this.label8.Tag = "50BF";
      this.label8.Text = "Breaker Failure";
      this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button2
      this.button2.ForeColor = System.Drawing.Color.Blue;
      this.button2.Location = new System.Drawing.Point(4, 184);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(105, 24);
      this.button2.TabIndex = 3;
      this.button2.Tag = "27";
      this.button2.Text = "27";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.Functions_Click);
      //button8
      this.button8.ForeColor = System.Drawing.Color.Blue;
      this.button8.Location = new System.Drawing.Point(116, 184);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(105, 24);
      this.button8.TabIndex = 10;
      this.button8.Tag = "50BF";
      this.button8.Text = "50BF";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Click += new System.EventHandler(this.Functions_Click);
      //label9
      this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label9.Location = new System.Drawing.Point(226, 62);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(107, 54);
      this.label9.TabIndex = 17;
      this.label9.Tag = "51V";
      this.label9.Text = "Inverse Time\r\nPhase Overcurrent";
      this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button9
      this.button9.ForeColor = System.Drawing.Color.Blue;
      this.button9.Location = new System.Drawing.Point(228, 64);
      this.button9.Name = "button9";
      this.button9.Size = new System.Drawing.Size(105, 24);
      this.button9.TabIndex = 15;
      this.button9.Tag = "51V";
      this.button9.Text = "51V";
      this.button9.UseVisualStyleBackColor = true;
      this.button9.Click += new System.EventHandler(this.Functions_Click);
      //button13
      this.button13.ForeColor = System.Drawing.Color.Blue;
      this.button13.Location = new System.Drawing.Point(340, 244);
      this.button13.Name = "button13";
      this.button13.Size = new System.Drawing.Size(105, 24);
      this.button13.TabIndex = 25;
      this.button13.Tag = "81";
      this.button13.Text = "81";
      this.button13.UseVisualStyleBackColor = true;
      this.button13.Click += new System.EventHandler(this.Functions_Click);
      //label13
      this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label13.Location = new System.Drawing.Point(338, 242);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(107, 54);
      this.label13.TabIndex = 25;
      this.label13.Tag = "81";
      this.label13.Text = "Over/Under\r\nFrequency";
      this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button14
      this.button14.ForeColor = System.Drawing.Color.Blue;
      this.button14.Location = new System.Drawing.Point(452, 4);
      this.button14.Name = "button14";
      this.button14.Size = new System.Drawing.Size(105, 24);
      this.button14.TabIndex = 28;
      this.button14.Tag = "87";
      this.button14.Text = "87";
      this.button14.UseVisualStyleBackColor = true;
      this.button14.Click += new System.EventHandler(this.Functions_Click);
      //label14
      this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label14.Location = new System.Drawing.Point(450, 2);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(107, 54);
      this.label14.TabIndex = 27;
      this.label14.Tag = "87";
      this.label14.Text = "Phase\r\nDifferential current";
      this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button15
      this.button15.ForeColor = System.Drawing.Color.Blue;
      this.button15.Location = new System.Drawing.Point(452, 64);
      this.button15.Name = "button15";
      this.button15.Size = new System.Drawing.Size(105, 24);
      this.button15.TabIndex = 29;
      this.button15.Tag = "87GD";
      this.button15.Text = "87GD";
      this.button15.UseVisualStyleBackColor = true;
      this.button15.Click += new System.EventHandler(this.Functions_Click);
      //label15
      this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label15.Location = new System.Drawing.Point(450, 62);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(107, 54);
      this.label15.TabIndex = 29;
      this.label15.Tag = "87GD";
      this.label15.Text = "Ground\r\nDifferential current";
      this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button16
      this.button16.ForeColor = System.Drawing.Color.Blue;
      this.button16.Location = new System.Drawing.Point(452, 124);
      this.button16.Name = "button16";
      this.button16.Size = new System.Drawing.Size(105, 24);
      this.button16.TabIndex = 30;
      this.button16.Tag = "IPS";
      this.button16.Text = "IPSlogic";
      this.button16.UseVisualStyleBackColor = true;
      this.button16.Click += new System.EventHandler(this.Functions_Click);
      //label16
      this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label16.Location = new System.Drawing.Point(450, 122);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(107, 54);
      this.label16.TabIndex = 35;
      this.label16.Tag = "IPS";
      this.label16.Text = "IPSlogic";
      this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button17
      this.button17.ForeColor = System.Drawing.Color.Blue;
      this.button17.Location = new System.Drawing.Point(452, 184);
      this.button17.Name = "button17";
      this.button17.Size = new System.Drawing.Size(105, 24);
      this.button17.TabIndex = 31;
      this.button17.Tag = "BM";
      this.button17.Text = "BM";
      this.button17.UseVisualStyleBackColor = true;
      this.button17.Click += new System.EventHandler(this.Functions_Click);
      //label17
      this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label17.Location = new System.Drawing.Point(450, 182);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(107, 54);
      this.label17.TabIndex = 37;
      this.label17.Tag = "BM";
      this.label17.Text = "Breaker Monitoring";
      this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button18
      this.button18.ForeColor = System.Drawing.Color.Blue;
      this.button18.Location = new System.Drawing.Point(452, 244);
      this.button18.Name = "button18";
      this.button18.Size = new System.Drawing.Size(105, 24);
      this.button18.TabIndex = 32;
      this.button18.Tag = "TC";
      this.button18.Text = "TC";
      this.button18.UseVisualStyleBackColor = true;
      this.button18.Click += new System.EventHandler(this.Functions_Click);
      //label18
      this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label18.Location = new System.Drawing.Point(450, 242);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(107, 54);
      this.label18.TabIndex = 33;
      this.label18.Tag = "TC";
      this.label18.Text = "Trip Circuit Monitoring";
      this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button19
      this.button19.ForeColor = System.Drawing.Color.Blue;
      this.button19.Location = new System.Drawing.Point(340, 124);
      this.button19.Name = "button19";
      this.button19.Size = new System.Drawing.Size(105, 24);
      this.button19.TabIndex = 23;
      this.button19.Tag = "67N";
      this.button19.Text = "67N";
      this.button19.UseVisualStyleBackColor = true;
      this.button19.Click += new System.EventHandler(this.Functions_Click);
      //label19
      this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label19.Location = new System.Drawing.Point(338, 122);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(107, 54);
      this.label19.TabIndex = 31;
      this.label19.Tag = "67N";
      this.label19.Text = "Residual Directional Overcurrent";
      this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //panel
      this.panel.Controls.Add(this.button33);
      this.panel.Controls.Add(this.label34);
      this.panel.Controls.Add(this.button32);
      this.panel.Controls.Add(this.label33);
      this.panel.Controls.Add(this.button31);
      this.panel.Controls.Add(this.label32);
      this.panel.Controls.Add(this.button30);
      this.panel.Controls.Add(this.label31);
      this.panel.Controls.Add(this.button29);
      this.panel.Controls.Add(this.label30);
      this.panel.Controls.Add(this.button28);
      this.panel.Controls.Add(this.label29);
      this.panel.Controls.Add(this.button27);
      this.panel.Controls.Add(this.label28);
      this.panel.Controls.Add(this.button26);
      this.panel.Controls.Add(this.label27);
      this.panel.Controls.Add(this.button25);
      this.panel.Controls.Add(this.label26);
      this.panel.Controls.Add(this.button24);
      this.panel.Controls.Add(this.label25);
      this.panel.Controls.Add(this.button23);
      this.panel.Controls.Add(this.label24);
      this.panel.Controls.Add(this.button22);
      this.panel.Controls.Add(this.label23);
      this.panel.Controls.Add(this.button21);
      this.panel.Controls.Add(this.label22);
      this.panel.Controls.Add(this.button20);
      this.panel.Controls.Add(this.label21);
      this.panel.Controls.Add(this.button19);
      this.panel.Controls.Add(this.button1);
      this.panel.Controls.Add(this.label19);
      this.panel.Controls.Add(this.button18);
      this.panel.Controls.Add(this.label18);
      this.panel.Controls.Add(this.button17);
      this.panel.Controls.Add(this.label17);
      this.panel.Controls.Add(this.button16);
      this.panel.Controls.Add(this.label16);
      this.panel.Controls.Add(this.button4);
      this.panel.Controls.Add(this.button15);
      this.panel.Controls.Add(this.label15);
      this.panel.Controls.Add(this.button14);
      this.panel.Controls.Add(this.label14);
      this.panel.Controls.Add(this.button7);
      this.panel.Controls.Add(this.button13);
      this.panel.Controls.Add(this.label13);
      this.panel.Controls.Add(this.button12);
      this.panel.Controls.Add(this.button8);
      this.panel.Controls.Add(this.label12);
      this.panel.Controls.Add(this.button11);
      this.panel.Controls.Add(this.label1);
      this.panel.Controls.Add(this.label11);
      this.panel.Controls.Add(this.button9);
      this.panel.Controls.Add(this.button10);
      this.panel.Controls.Add(this.label10);
      this.panel.Controls.Add(this.label4);
      this.panel.Controls.Add(this.label7);
      this.panel.Controls.Add(this.button5);
      this.panel.Controls.Add(this.button6);
      this.panel.Controls.Add(this.button3);
      this.panel.Controls.Add(this.button2);
      this.panel.Controls.Add(this.label2);
      this.panel.Controls.Add(this.label5);
      this.panel.Controls.Add(this.label6);
      this.panel.Controls.Add(this.label3);
      this.panel.Controls.Add(this.label8);
      this.panel.Controls.Add(this.label9);
      this.panel.Location = new System.Drawing.Point(8, 4);
      this.panel.Name = "panel";
      this.panel.Size = new System.Drawing.Size(560, 419);
      this.panel.TabIndex = 39;
      //button33
      this.button33.ForeColor = System.Drawing.Color.Blue;
      this.button33.Location = new System.Drawing.Point(340, 364);
      this.button33.Name = "button33";
      this.button33.Size = new System.Drawing.Size(105, 24);
      this.button33.TabIndex = 27;
      this.button33.Tag = "81R";
      this.button33.Text = "81R";
      this.button33.UseVisualStyleBackColor = true;
      this.button33.Click += new System.EventHandler(this.Functions_Click);
      //label34
      this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label34.Location = new System.Drawing.Point(338, 362);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(107, 54);
      this.label34.TabIndex = 65;
      this.label34.Tag = "81R";
      this.label34.Text = "Rate of Change\r\nof Frequency";
      this.label34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button32
      this.button32.ForeColor = System.Drawing.Color.Blue;
      this.button32.Location = new System.Drawing.Point(340, 304);
      this.button32.Name = "button32";
      this.button32.Size = new System.Drawing.Size(105, 24);
      this.button32.TabIndex = 26;
      this.button32.Tag = "81A";
      this.button32.Text = "81A";
      this.button32.UseVisualStyleBackColor = true;
      this.button32.Click += new System.EventHandler(this.Functions_Click);
      //label33
      this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label33.Location = new System.Drawing.Point(338, 302);
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size(107, 54);
      this.label33.TabIndex = 63;
      this.label33.Tag = "81A";
      this.label33.Text = "Frequency Accumulation";
      this.label33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button31
      this.button31.ForeColor = System.Drawing.Color.Blue;
      this.button31.Location = new System.Drawing.Point(340, 184);
      this.button31.Name = "button31";
      this.button31.Size = new System.Drawing.Size(105, 24);
      this.button31.TabIndex = 24;
      this.button31.Tag = "78";
      this.button31.Text = "78";
      this.button31.UseVisualStyleBackColor = true;
      this.button31.Click += new System.EventHandler(this.Functions_Click);
      //label32
      this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label32.Location = new System.Drawing.Point(338, 182);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(107, 54);
      this.label32.TabIndex = 61;
      this.label32.Tag = "78";
      this.label32.Text = "Out of Step";
      this.label32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button30
      this.button30.ForeColor = System.Drawing.Color.Blue;
      this.button30.Location = new System.Drawing.Point(228, 364);
      this.button30.Name = "button30";
      this.button30.Size = new System.Drawing.Size(105, 24);
      this.button30.TabIndex = 20;
      this.button30.Tag = "60FL";
      this.button30.Text = "60FL";
      this.button30.UseVisualStyleBackColor = true;
      this.button30.Click += new System.EventHandler(this.Functions_Click);
      //label31
      this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label31.Location = new System.Drawing.Point(226, 362);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(107, 54);
      this.label31.TabIndex = 59;
      this.label31.Tag = "60FL";
      this.label31.Text = "VT Fuse-Loss Detection";
      this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button29
      this.button29.ForeColor = System.Drawing.Color.Blue;
      this.button29.Location = new System.Drawing.Point(228, 304);
      this.button29.Name = "button29";
      this.button29.Size = new System.Drawing.Size(105, 24);
      this.button29.TabIndex = 19;
      this.button29.Tag = "59X";
      this.button29.Text = "59X";
      this.button29.UseVisualStyleBackColor = true;
      this.button29.Click += new System.EventHandler(this.Functions_Click);
      //label30
      this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label30.Location = new System.Drawing.Point(226, 302);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(107, 54);
      this.label30.TabIndex = 57;
      this.label30.Tag = "59X";
      this.label30.Text = "Multi-purpose Overvoltage";
      this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button28
      this.button28.ForeColor = System.Drawing.Color.Blue;
      this.button28.Location = new System.Drawing.Point(228, 244);
      this.button28.Name = "button28";
      this.button28.Size = new System.Drawing.Size(105, 24);
      this.button28.TabIndex = 18;
      this.button28.Tag = "59N";
      this.button28.Text = "59N";
      this.button28.UseVisualStyleBackColor = true;
      this.button28.Click += new System.EventHandler(this.Functions_Click);
      //label29
      this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label29.Location = new System.Drawing.Point(226, 242);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(107, 54);
      this.label29.TabIndex = 55;
      this.label29.Tag = "59N";
      this.label29.Text = "Neutral Overvoltage";
      this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button27
      this.button27.ForeColor = System.Drawing.Color.Blue;
      this.button27.Location = new System.Drawing.Point(228, 184);
      this.button27.Name = "button27";
      this.button27.Size = new System.Drawing.Size(105, 24);
      this.button27.TabIndex = 17;
      this.button27.Tag = "59D";
      this.button27.Text = "59D";
      this.button27.UseVisualStyleBackColor = true;
      this.button27.Click += new System.EventHandler(this.Functions_Click);
      //label28
      this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label28.Location = new System.Drawing.Point(226, 182);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(107, 54);
      this.label28.TabIndex = 53;
      this.label28.Tag = "59D";
      this.label28.Text = "Third Harmonic\r\nVoltage Differential";
      this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button26
      this.button26.ForeColor = System.Drawing.Color.Blue;
      this.button26.Location = new System.Drawing.Point(116, 364);
      this.button26.Name = "button26";
      this.button26.Size = new System.Drawing.Size(105, 24);
      this.button26.TabIndex = 13;
      this.button26.Tag = "50/27";
      this.button26.Text = "50/27";
      this.button26.UseVisualStyleBackColor = true;
      this.button26.Click += new System.EventHandler(this.Functions_Click);
      //label27
      this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label27.Location = new System.Drawing.Point(114, 362);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(107, 54);
      this.label27.TabIndex = 51;
      this.label27.Tag = "50/27";
      this.label27.Text = "Inadvertent Energizing";
      this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button25
      this.button25.ForeColor = System.Drawing.Color.Blue;
      this.button25.Location = new System.Drawing.Point(116, 244);
      this.button25.Name = "button25";
      this.button25.Size = new System.Drawing.Size(105, 24);
      this.button25.TabIndex = 11;
      this.button25.Tag = "50DT";
      this.button25.Text = "50DT";
      this.button25.UseVisualStyleBackColor = true;
      this.button25.Click += new System.EventHandler(this.Functions_Click);
      //label26
      this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label26.Location = new System.Drawing.Point(114, 242);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(107, 54);
      this.label26.TabIndex = 49;
      this.label26.Tag = "50DT";
      this.label26.Text = "Definite Time Overcurrent";
      this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button24
      this.button24.ForeColor = System.Drawing.Color.Blue;
      this.button24.Location = new System.Drawing.Point(4, 364);
      this.button24.Name = "button24";
      this.button24.Size = new System.Drawing.Size(105, 24);
      this.button24.TabIndex = 6;
      this.button24.Tag = "40";
      this.button24.Text = "40";
      this.button24.UseVisualStyleBackColor = true;
      this.button24.Click += new System.EventHandler(this.Functions_Click);
      //label25
      this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label25.Location = new System.Drawing.Point(2, 362);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(107, 54);
      this.label25.TabIndex = 47;
      this.label25.Tag = "40";
      this.label25.Text = "\r\nLoss of Field";
      this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button23
      this.button23.ForeColor = System.Drawing.Color.Blue;
      this.button23.Location = new System.Drawing.Point(4, 304);
      this.button23.Name = "button23";
      this.button23.Size = new System.Drawing.Size(105, 24);
      this.button23.TabIndex = 5;
      this.button23.Tag = "32";
      this.button23.Text = "32";
      this.button23.UseVisualStyleBackColor = true;
      this.button23.Click += new System.EventHandler(this.Functions_Click);
      //label24
      this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label24.Location = new System.Drawing.Point(2, 302);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(107, 54);
      this.label24.TabIndex = 45;
      this.label24.Tag = "32";
      this.label24.Text = "\r\nDirectional Power";
      this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button22
      this.button22.ForeColor = System.Drawing.Color.Blue;
      this.button22.Location = new System.Drawing.Point(4, 244);
      this.button22.Name = "button22";
      this.button22.Size = new System.Drawing.Size(105, 24);
      this.button22.TabIndex = 4;
      this.button22.Tag = "27TN";
      this.button22.Text = "27TN";
      this.button22.UseVisualStyleBackColor = true;
      this.button22.Click += new System.EventHandler(this.Functions_Click);
      //label23
      this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label23.Location = new System.Drawing.Point(2, 242);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(107, 54);
      this.label23.TabIndex = 43;
      this.label23.Tag = "27TN";
      this.label23.Text = "Third Harmonic\r\nUndervoltage, N";
      this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button21
      this.button21.ForeColor = System.Drawing.Color.Blue;
      this.button21.Location = new System.Drawing.Point(4, 124);
      this.button21.Name = "button21";
      this.button21.Size = new System.Drawing.Size(105, 24);
      this.button21.TabIndex = 2;
      this.button21.Tag = "25";
      this.button21.Text = "25";
      this.button21.UseVisualStyleBackColor = true;
      this.button21.Click += new System.EventHandler(this.Functions_Click);
      //label22
      this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label22.Location = new System.Drawing.Point(2, 122);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(107, 54);
      this.label22.TabIndex = 41;
      this.label22.Tag = "25";
      this.label22.Text = "Sync Check";
      this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //button20
      this.button20.ForeColor = System.Drawing.Color.Blue;
      this.button20.Location = new System.Drawing.Point(4, 4);
      this.button20.Name = "button20";
      this.button20.Size = new System.Drawing.Size(105, 24);
      this.button20.TabIndex = 0;
      this.button20.Tag = "21";
      this.button20.Text = "21";
      this.button20.UseVisualStyleBackColor = true;
      this.button20.Click += new System.EventHandler(this.Functions_Click);
      //label21
      this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label21.Location = new System.Drawing.Point(2, 2);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(107, 54);
      this.label21.TabIndex = 7;
      this.label21.Tag = "21";
      this.label21.Text = "\r\nPhase Distance";
      this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      //OK
      this.OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.OK.Location = new System.Drawing.Point(484, 435);
      this.OK.Name = "OK";
      this.OK.Size = new System.Drawing.Size(84, 24);
      this.OK.TabIndex = 40;
      this.OK.Text = "&OK";
      this.OK.UseVisualStyleBackColor = true;
      //label20
      this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label20.Location = new System.Drawing.Point(0,426);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(579, 2);
      this.label20.TabIndex = 41;
      //button_All
      this.button_All.Location = new System.Drawing.Point(8, 435);
      this.button_All.Name = "button_All";
      this.button_All.Size = new System.Drawing.Size(117, 24);
      this.button_All.TabIndex = 42;
      this.button_All.Text = "Display All Setpoints";
      this.button_All.UseVisualStyleBackColor = true;
      this.button_All.Click += new System.EventHandler(this.button_All_Click);
      //button_IO
      this.button_IO.Location = new System.Drawing.Point(132, 435);
      this.button_IO.Name = "button_IO";
      this.button_IO.Size = new System.Drawing.Size(150, 24);
      this.button_IO.TabIndex = 43;
      this.button_IO.Text = "Display-Set I/O/Target Map";
      this.button_IO.UseVisualStyleBackColor = true;
      this.button_IO.Click += new System.EventHandler(this.button_IO_Click);
      //FormSetupSetpoints
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.OK;
      this.ClientSize = new System.Drawing.Size(576, 466);
      this.Controls.Add(this.button_IO);
      this.Controls.Add(this.button_All);
      this.Controls.Add(this.label20);
      this.Controls.Add(this.OK);
      this.Controls.Add(this.panel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormSetupSetpoints";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Relay Setpoints";
      this.panel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Button button10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Button button11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Button button12;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button button5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.Button button6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Button button7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Button button8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button button9;
    private System.Windows.Forms.Button button13;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Button button14;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Button button15;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Button button16;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Button button17;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Button button18;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Button button19;
    private System.Windows.Forms.Label label19;
    /// <summary>
    /// Holds only function labels and buttons, which is what lets EnableFunctions treat every child
    /// as keyed by its Tag.
    /// </summary>
    private System.Windows.Forms.Panel panel;
    /// <summary>
    /// OK, button_All and button_IO are protected, unlike the function controls, so a derived form
    /// can reach them.
    /// </summary>
    protected System.Windows.Forms.Button OK;
    private System.Windows.Forms.Label label20;
    protected System.Windows.Forms.Button button_All;
    protected System.Windows.Forms.Button button_IO;
    private System.Windows.Forms.Button button21;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Button button20;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Button button23;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Button button22;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Button button24;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Button button26;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Button button25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Button button28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Button button27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Button button30;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Button button29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Button button32;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Button button31;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Button button33;
    private System.Windows.Forms.Label label34;
   }
}
