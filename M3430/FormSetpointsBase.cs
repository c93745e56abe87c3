/*
 * Provides a base dialog for editing one setpoint set from the shared CDataSet.DataSet. A subclass
 * loads the set through LoadSetpoints, which fills m_Setpoints, then binds controls with
 * BindingIO, which also collects writable enable setpoints. SaveSetpoints confirms, then writes
 * through DataFlow, and OnClosing calls ResetValue on every loaded setpoint. Virtual hooks run at
 * load, after the data arrives, and around each save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using DeviceDataSet;
using Utility;

namespace M3430
{
    public class FormSetpointsBase : Form
    {
        private IContainer components;

        protected Button save;
        protected Button cancel;
        protected CSetpoints m_Setpoints;              //!< 設定値列
        /// <summary>
        /// Holds the enable setpoints registered by BindingIO. It stays null when none of them are
        /// writable, and then a save writes in a single pass.
        /// </summary>
        protected CSetpoints m_FunctionEnable;
        protected string m_MessageTextForSave = " Do you really want to save to the device?   ";
        protected CAccessControl m_AccessControl;
        public FormSetpointsBase()
        {
            InitializeComponent();

            this.SuspendLayout();

            m_Setpoints = null;
            // With no data set, access control stays null and Save stays enabled.
            // QuerySaveSetpoints reads m_AccessControl, so saving needs a data set present at
            // construction.
            m_AccessControl = CDataSet.DataSet == null ? null : CDataSet.DataSet.Device.AccessControl;
            save.Enabled = (CDataSet.DataSet == null) || m_AccessControl.CanWriteSetpoints;
            // Lets the Cancel button close the form without first validating the focused control.
            cancel.CausesValidation = false;

            this.ResumeLayout(false);
        }

        public void SetMessageTextForSave(string text)
        {
            m_MessageTextForSave = text;
        }

        protected override void OnLoad(EventArgs e)
        {
            // An exception from the base load or from OnInitialize closes the form instead of
            // propagating.
            try
            {
                base.OnLoad(e);
                OnInitialize();
            }
            catch
            {
                Close();
            }
        }

        protected virtual void OnInitialize()
        {
        }                                   //!< 初期化

        protected virtual bool OnBeforeSave()
        {
            return true;
        }                                    //!< 設定値変更可か確認

        protected virtual bool OnAfterSave()
        {
            return true;
        }                                     //!< 設定値変更終了時の処理

        protected virtual bool QuerySaveSetpoints()
        {
            // In local mode the save goes ahead without asking; otherwise only a Yes answer
            // continues. DoEvents lets pending messages such as repaints run before the box
            // appears.
            if (!m_AccessControl.IsLocalMode)
            {
                Application.DoEvents();
                if (MessageBox.Show(this, m_MessageTextForSave, "Save",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        protected void LoadSetpoints(string key)
        {
            LoadSetpoints((CSetpoints)CDataSet.DataSet.SetpointsSet[key]);
        } //!< 設定値のロード

        protected void LoadSystemSetpoints(string key)
        {
            LoadSetpoints((CSetpoints)CDataSet.DataSet.SystemSetpointsSet[key]);
        } //!< システム設定値のロード

        protected virtual bool OnLoadingSetpoints()
        {
            return true;
        }                                //!< ロード後のデータチェックなど

        protected virtual void LoadSetpoints(CSetpoints setpoints)
        {
            try
            {
                // The set is stored before loading, so m_Setpoints refers to it even when the load
                // fails.
                m_Setpoints = setpoints;
                if (CDataSet.DataSet.DataFlow.LoadData(m_Setpoints) && OnLoadingSetpoints())
                {
                    int count = CDataSet.DataSet.DataFlow.InvalidSetpointCount;
                    // Out-of-range values only produce a warning and the form stays open. For
                    // example, a count of 3 shows There are 3 setpoints out of range.
                    if (count > 0)
                    {
                        CMessages.ShowErrorMessage(count > 1 ? "There are " + count.ToString() + " setpoints out of range.    "
                            : "There is a setpoint out of range.     ");
                    }
                }
                else
                {
                    // A failed load, a false OnLoadingSetpoints or an exception shows the load
                    // error and disposes the form.
                    CMessages.ShowLoadSetpointsErrorMessage();
                    Dispose();
                }
            }
            catch
            {
                CMessages.ShowLoadSetpointsErrorMessage();
                Dispose();
            }
        }

        protected virtual bool SaveSetpoints()
        {
            if (SaveSetpoints(m_Setpoints))
            {
                // Setting DialogResult closes a modal form, so a successful save also ends the
                // dialog with OK.
                this.DialogResult = DialogResult.OK;
                return true;
            }
            return false;
        } //!< IODriverへ設定値を送信する

        protected virtual void BindingSetpoint(string id)
        {
        }                       //!< バインディングを一括処理する

        /// <summary>
        /// A null set or a declined prompt returns false with no message. Otherwise
        /// CheckEnabledFunction clears CanWrite on changed enable setpoints and the first SaveData
        /// runs. ResetEnabledFunction then restores CanWrite, and if any enable setpoints were
        /// registered, SaveData runs again. Every failing path restores CanWrite before the error
        /// message.
        /// </summary>
        protected virtual bool SaveSetpoints(CSetpoints setpoints)
        {
            if (setpoints != null)
            {
                if (!QuerySaveSetpoints())
                {
                    return false;
                }
                Application.DoEvents();
                CheckEnabledFunction();
                if (OnBeforeSave() && CDataSet.DataSet.DataFlow.SaveData(setpoints))           // save 
                {
                    if (OnAfterSave())
                    {
                        ResetEnabledFunction();
                        if (m_FunctionEnable == null)
                        {
                            return true;
                        }
                        if (CDataSet.DataSet.DataFlow.SaveData(setpoints))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        ResetEnabledFunction();
                    }
                }
                else
                {
                    ResetEnabledFunction();
                }
                Application.DoEvents();
                CMessages.ShowSaveSetpointsErrorMessage();
            }
            return false;
        }

        /// <summary>
        /// Writes a raw buffer at a register, with no enable-bit handling. The error appears only
        /// when OnBeforeSave or SaveData fails; a false OnAfterSave returns false silently.
        /// </summary>
        protected virtual bool SaveSetpoints(int register, int[] buffer)
        {
            if (!QuerySaveSetpoints())
            {
                return false;
            }
            Application.DoEvents();
            if (OnBeforeSave() && CDataSet.DataSet.DataFlow.SaveData(register, buffer))
            {
                if (OnAfterSave())
                {
                    return true;
                }
            }
            else
            {
                CMessages.ShowSaveSetpointsErrorMessage();
            }
            return false;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // ResetValue runs on every loaded setpoint after a save or a cancel, and even when a
            // Closing handler sets e.Cancel.
            base.OnClosing(e);
            if (m_Setpoints != null)
            {
                foreach (CSetpoint setpoint in m_Setpoints)
                {
                    setpoint.ResetValue();
                }
            }
        }

        protected virtual CSetpoint BindingIO(ButtonEnable_3430 enable, Inputs input, Outputs output, string id)
        {
            // Looks up the enable setpoint as id plus .E, so F1 gives F1.E; m_Setpoints must be
            // loaded first. One setpoint is bound to all three controls.
            CSetpoint setpoint = m_Setpoints[id + ".E"];
            enable.BindingSetpoint(setpoint);
            input.BindingSetpoint(setpoint);
            output.BindingSetpoint(setpoint);
            // Only writable enable setpoints join the two-pass save; the list is created on first
            // use.
            if (setpoint.CanWrite)
            {
                if (m_FunctionEnable == null)
                {
                    m_FunctionEnable = new CSetpoints();
                }
                m_FunctionEnable.Add(setpoint.ID, setpoint);
            }
            return setpoint;
        }
        protected virtual CSetpoint BindingIO(BasicControls.ButtonEnable enable, Inputs input, Outputs output, string id)
        {
            CSetpoint setpoint = m_Setpoints[id + ".E"];
            enable.BindingSetpoint(setpoint);
            input.BindingSetpoint(setpoint);
            output.BindingSetpoint(setpoint);
            if (setpoint.CanWrite)
            {
                if (m_FunctionEnable == null)
                {
                    m_FunctionEnable = new CSetpoints();
                }
                m_FunctionEnable.Add(setpoint.ID, setpoint);
            }
            return setpoint;
        }
        protected void CheckEnabledFunction()
        {
            if (m_FunctionEnable != null)
            {
                foreach (CSetpoint setpoint in m_FunctionEnable)
                {
                    // The mask is 1 shifted left by CFunction.SetpointEnableBitField. A setpoint
                    // that is changed and has that bit set gets CanWrite cleared on the same-ID
                    // entry in m_Setpoints.
                    if (setpoint.IsChanged && ((setpoint.Value & (1 << CFunction.SetpointEnableBitField)) != 0))
                    {
                        ((CSetpoints)m_Setpoints)[setpoint.ID].CanWrite = false;
                    }
                }
            }
        }

        protected void ResetEnabledFunction()
        {
            // Sets CanWrite back to true for every registered setpoint, including ones that were
            // never cleared.
            if (m_FunctionEnable != null)
            {
                foreach (CSetpoint setpoint in m_FunctionEnable)
                {

                    ((CSetpoints)m_Setpoints)[setpoint.ID].CanWrite = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(17, 12);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(84, 24);
            this.save.TabIndex = 1;
            this.save.Text = "Save";
            this.save.UseVisualStyleBackColor = false;
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(107, 12);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(84, 24);
            this.cancel.TabIndex = 0;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = false;
            // 
            // FormSetpointsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(491, 287);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetpointsBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormSetupBase";
            this.ResumeLayout(false);

        }
    }
}
