using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
    partial class FormMainFileCompare : Form
    {
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem cloneNextFunctionClickedToolStripMenuItem;
        private WebBrowser browser;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintPreview;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Save;
        private string[] m_functionSearchStrings = new string[] { "21", "24", "25", "27", "27TN", "32",
            "40", "46", "49", "50", "50DT", "50N", "50/27", "50BF", "51N", "51V", "59", "59D", "59N",
            "59X", "60FL", "64F/B", "64S", "67N", "78", "81", "81A", "81R", "87", "87GD", "BM", "TC", "IPS", "OSCSETUP", "SERSETUP" };



        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainFileCompare));
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.cloneNextFunctionClickedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cloneNextFunctionClickedToolStripMenuItem});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(53, 22);
            this.toolStripDropDownButton1.Text = "Options";
            // 
            // cloneNextFunctionClickedToolStripMenuItem
            // 
            this.cloneNextFunctionClickedToolStripMenuItem.Name = "cloneNextFunctionClickedToolStripMenuItem";
            this.cloneNextFunctionClickedToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.cloneNextFunctionClickedToolStripMenuItem.Text = "Clone Next Function Clicked";
            this.cloneNextFunctionClickedToolStripMenuItem.Click += new System.EventHandler(this.cloneNextFunctionClickedToolStripMenuItem_Click);
            // 
            // browser
            // 
            this.browser.AllowNavigation = false;
            this.browser.AllowWebBrowserDrop = false;
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 25);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = "browser";
            this.browser.ScriptErrorsSuppressed = true;
            this.browser.Size = new System.Drawing.Size(771, 537);
            this.browser.TabIndex = 3;
            this.browser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.browser_Navigating);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Print,
            this.MenuItem_PrintPreview,
            this.toolStripDropDownButton1,
            this.toolStripMenuItem_Save});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(771, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // MenuItem_Print
            // 
            this.MenuItem_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Print.Image")));
            this.MenuItem_Print.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.MenuItem_Print.Size = new System.Drawing.Size(60, 25);
            this.MenuItem_Print.Text = "&Print";
            this.MenuItem_Print.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // MenuItem_PrintPreview
            // 
            this.MenuItem_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_PrintPreview.Image")));
            this.MenuItem_PrintPreview.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_PrintPreview.Name = "MenuItem_PrintPreview";
            this.MenuItem_PrintPreview.Size = new System.Drawing.Size(104, 25);
            this.MenuItem_PrintPreview.Text = "Print Pre&view";
            this.MenuItem_PrintPreview.Click += new System.EventHandler(this.MenuItem_PrintPreview_Click);
            // 
            // toolStripMenuItem_Save
            // 
            this.toolStripMenuItem_Save.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripMenuItem_Save.Name = "toolStripMenuItem_Save";
            this.toolStripMenuItem_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItem_Save.Size = new System.Drawing.Size(43, 25);
            this.toolStripMenuItem_Save.Text = "&Save";
            this.toolStripMenuItem_Save.Click += new System.EventHandler(this.toolStripMenuItem_Save_Click);
            // 
            // FormMainFileCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 562);
            this.Controls.Add(this.browser);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormMainFileCompare";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Compare";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMainFileCompare_FormClosed);
            this.Load += new System.EventHandler(this.FormMainFileCompare_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region About functions

        string InputsToString(CSetpoint inputs)
        {
            return CIOExt.GetActiveInput(inputs.Value | (inputs.Next.Value << 16));
        }

        string InputsToString(CSetpoint input, CSetpoint input1)
        {
            return CIOExt.GetActiveInput(input.Value | (input1 == null ? 0 : (input1.Value << 16)));
        }

        string InitiateInputsToString(CSetpoint input, CSetpoint input1)
        {
            return CIOExt.GetActiveInput(input.Value << 8 | (input1 == null ? 0 : (input1.Value << 16)));
        }

        string InitiateInputsToString(CSetpoint input)
        {
            return CIOExt.GetActiveInput(input.Value << 8);
        }

        string OutputsToString(CSetpoint output, CSetpoint output1)
        {
            return CIOExt.GetActiveOutput(output.Value | (output1 == null ? 0 : (output1.Value << 16)));
        }

        string OutputsToString(CSetpoint output)
        {
            return CIOExt.GetActiveOutput(output.Value);
        }
        CSetpoint StartSubBlock(CFunction function, CSetpoints setpoints, string id)
        {
            CSetpoint s = (CSetpoint)setpoints[id + ".E"];
            doc.BeginSubBlock(function.Name,
                ((function.Enabled) && (0 != (s.Value & m_FunctionEnableMask))));
            doc.PrintInputs(InputsToString(s, (CSetpoint)setpoints[id + ".I"]));
            doc.PrintOutputs(OutputsToString(s, (CSetpoint)setpoints[id + ".O"]));
            return s;
        }

        CSetpoint StartSubBlock(CFunction function, CSetpoint s)
        {
            doc.BeginSubBlock(function.Name, ((function.Enabled) && (0 != (s.Value & m_FunctionEnableMask))));
            return s;
        }

        CSetpoint StartSubBlock(string description, CSetpoints setpoints, string id)
        {
            CSetpoint s = (CSetpoint)setpoints[id + ".E"];
            doc.BeginSubBlock(description, (0 != (s.Value & m_FunctionEnableMask)));
            doc.PrintInputs(InputsToString(s, (CSetpoint)setpoints[id + ".I"]));
            doc.PrintOutputs(OutputsToString(s, (CSetpoint)setpoints[id + ".O"]));
            return s;
        }

        CSetpoint StartSubBlock(string description, CSetpoint s)
        {
            doc.BeginSubBlock(description, (0 != (s.Value & m_FunctionEnableMask)));
            return s;
        }

        CSetpoint PrintInverseTime(CSetpoints s, string caption, string id)
        {
            CSetpoint ret = StartSubBlock(caption, s, id);
            CSetpoint s1 = doc.PrintValue("Pickup:", (CSetpoint)s[id + ".PU"], "A");
            doc.PrintValue("Curve:", InverseTimeCurves.GetCurveType(s1.Next.Value));
            doc.PrintValue("Time Dial:", s1.Next.Next, (string)null);
            return ret;
        }

        void PrintPUDL(CSetpoint s, string unit)
        {
            s = doc.PrintValue("Pickup:", s, unit);
            doc.PrintDelay(s.Next);
        }

        void PrintEnable(string caption, bool enabled)
        {
            doc.PrintValue(caption, (enabled) ? "Enabled" : "Disabled");
        }

        #endregion
    }
}
