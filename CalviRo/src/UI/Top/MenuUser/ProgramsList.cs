/*
 * Shows a list of programs and lets the user delete one or open one for editing. The list is bound
 * to a DataRepeater. In each row, the label shows Name and both buttons carry Id in Tag. Delete
 * confirms with the user, asks the server to delete, then reloads the list or opens a StatusForm.
 * Edit looks up the clicked program and passes it to a BackgroundWorker, which downloads it off
 * the UI thread. On completion the handler closes all MDI children and opens a maximized
 * ProgramForm, or opens a StatusForm, or reports an error.
 */
using System;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using Data;
using Data.Enums;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic.PowerPacks;
using CalviRo.Top.UI.Properties;
using CalviRo.UI.ProgrammingPanel;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.Top.MenuUser
{
    public class ProgramsList : BaseForm
    {
        private IContainer components;
        private DataRepeater dataRepeater;
        private ButtonX btnProgramEdit;
        private ButtonX btnProgramDelete;
        private LabelX lbProgramName;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlProgramListHeader;
        /// <summary>
        /// Runs at most one download at a time, because the edit handler ignores clicks while it is
        /// busy.
        /// </summary>
        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// InitializeComponent must run first: UpdateLanguage and the event wiring need the
        /// controls it creates. Binding runs last, once the handlers are attached.
        /// </summary>
        public ProgramsList(System.Collections.Generic.IList<ProgramValue> programsList)
        {
            InitializeComponent();
            UpdateLanguage();
            btnProgramEdit.Click += btnProgramEdit_Click;
            btnProgramDelete.Click += btnProgramDelete_Click;
            ShowPrograms(programsList);
        }

        /// <summary>
        /// Existing bindings are cleared first because binding the same property twice throws. The
        /// bindings are on the template controls, which the repeater copies per item. For example,
        /// an item with Id 7 and Name "A" gives a row labelled "A" whose buttons have Tag 7.
        /// </summary>
        private void ShowPrograms(System.Collections.Generic.IList<ProgramValue> programsList)
        {
            lbProgramName.DataBindings.Clear();
            btnProgramDelete.DataBindings.Clear();
            btnProgramEdit.DataBindings.Clear();
            lbProgramName.DataBindings.Add("Text", programsList, "Name");
            btnProgramDelete.DataBindings.Add("Tag", programsList, "Id");
            btnProgramEdit.DataBindings.Add("Tag", programsList, "Id");
            dataRepeater.DataSource = programsList;
        }

        void btnProgramDelete_Click(object sender, EventArgs e)
        {
            string message = ResourceTranslateManager.Instance.GetString("DeleteProgram", ConfigurationSettings.CurrentCulture);
            string title = ResourceTranslateManager.Instance.GetString("Deleting", ConfigurationSettings.CurrentCulture);

            if (DialogResult.Yes == MessageBoxEx.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The Tag holds the bound Id of the row whose button was clicked.
                int programId = Convert.ToInt32(((ButtonX)sender).Tag);
                ProgramResponse programDeleteResponse = NetworkCommunication.DeleteProgram(programId);

                switch (programDeleteResponse)
                {
                    case ProgramResponse.DeleteProgramOK:
                        // After a successful delete, the list is fetched again from the server
                        // instead of being edited locally. If the list is now empty, a StatusForm
                        // opens in the same MDI parent and this form stays open.
                        var programsList = NetworkCommunication.GetProgramList();
                        if (programsList.Count > 0)
                            ShowPrograms(programsList);
                        else
                        {
                            var statusForm = new StatusForm {NetworkCommunication = this.NetworkCommunication};
                            statusForm.MdiParent = MdiParent;
                            statusForm.Show();
                        }
                        break;
                    case ProgramResponse.CantDeleteRunningProgram:
                        message = ResourceTranslateManager.Instance.GetString("CantDeleteRunningProgram", ConfigurationSettings.CurrentCulture);
                        title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);

                        MessageBoxEx.Show(message, title);
                        break;
                    // Any other response, including unknown ones, gets the generic deletion error.
                    default:
                        message = ResourceTranslateManager.Instance.GetString("DeletingProgramError", ConfigurationSettings.CurrentCulture);
                        title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);

                        MessageBoxEx.Show(message, title);
                        break;
                }
            }
        }


        void btnProgramEdit_Click(object sender, EventArgs e)
        {
            var id = Convert.ToInt32(((ButtonX)sender).Tag);

            // A second RunWorkerAsync while busy would throw, so the click is dropped.
            if (backgroundWorker1.IsBusy)
                return;
            // This is a linear scan, so the last match wins. If no item matches, null is passed,
            // and reading Name in DoWork then fails. That failure arrives as e.Error and shows the
            // download failure message.
            ProgramValue clickedProgram = null;
            foreach (var program in (System.Collections.Generic.IList<ProgramValue>)dataRepeater.DataSource)
                if (program.Id == id)
                    clickedProgram = program;
            backgroundWorker1.RunWorkerAsync(new object[] { id, clickedProgram });
        }

        /// <summary>
        /// Forces the form to repaint at once when it loads.
        /// </summary>
        private void ProgramsList_Load(object sender, EventArgs e)
        {
            this.Update();
        }

        /// <summary>
        /// Runs on a worker thread. Exceptions thrown here are not raised but are delivered to
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var args = (object[])e.Argument;
            var progId = (int)args[0];

            // The id comes from the clicked button's Tag, and the name from the program with that
            // id, found on the UI thread.
            var itemName = ((ProgramValue)args[1]).Name;
                var result = NetworkCommunication.GetProgram(progId, itemName);
            
            e.Result = result;
        }

        /// <summary>
        /// Runs on the UI thread when the worker was started from it, as it is by the edit handler.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string title;

            if (e.Error != null)
            {
                // A socket failure nested as the inner exception means the connection is lost. The
                // user is told, and the whole main form is closed.
                if (e.Error.InnerException is SocketException)
                {
                    title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Invoke(new MethodInvoker((((UserMainForm) MdiParent)).Close));
                }
                else
                {
                    title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("DownloadingFailure", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                // Returns early because reading e.Result after an error throws.
                return;
            }

            // The "as" cast turns a null or non-IProgram result into null, which leads to the
            // StatusForm branch.
            IProgram program = e.Result as IProgram;

            if (program != null)
            {
                // The main form is captured here so the new form can be parented to it after
                // CloseAllForms runs.
                var userMainForm = ((UserMainForm)MdiParent);

                Invoke(new MethodInvoker(((UserMainForm) MdiParent).CloseAllForms));

                var programForm = new ProgramForm(program, this.NetworkCommunication);
                programForm.MdiParent = userMainForm;
                programForm.Show();
                // Maximized is set after Show, so the child opens filling the MDI area.
                programForm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                StatusForm statusForm = new StatusForm() { NetworkCommunication = this.NetworkCommunication };
                statusForm.MdiParent = (UserMainForm)MdiParent;
                statusForm.Show();
                statusForm.WindowState = FormWindowState.Maximized;
                
            }
        }

        protected override void UpdateLanguage()
        {
            // Wraps the translated header in bold markup with a fixed colour, which the reflection
            // label renders.
            string headerText = "<b><font color=\"#B02B2C\">{0}</font></b>";
            rlProgramListHeader.Text = string.Format(headerText, ResourceTranslateManager.Instance.GetString("ProgramListHeader", ConfigurationSettings.CurrentCulture));
            btnProgramDelete.Text = ResourceTranslateManager.Instance.GetString("Delete", ConfigurationSettings.CurrentCulture);
            btnProgramEdit.Text = ResourceTranslateManager.Instance.GetString("Edit", ConfigurationSettings.CurrentCulture);
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The captions set here are replaced by UpdateLanguage right after construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataRepeater = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.btnProgramEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnProgramDelete = new DevComponents.DotNetBar.ButtonX();
            this.lbProgramName = new DevComponents.DotNetBar.LabelX();
            this.rlProgramListHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dataRepeater.ItemTemplate.SuspendLayout();
            this.dataRepeater.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataRepeater
            // 
            this.dataRepeater.BackColor = System.Drawing.Color.White;
            this.dataRepeater.ItemHeaderVisible = false;
            // 
            // dataRepeater.ItemTemplate
            // 
            this.dataRepeater.ItemTemplate.Controls.Add(this.btnProgramEdit);
            this.dataRepeater.ItemTemplate.Controls.Add(this.btnProgramDelete);
            this.dataRepeater.ItemTemplate.Controls.Add(this.lbProgramName);
            this.dataRepeater.ItemTemplate.Size = new System.Drawing.Size(759, 103);
            this.dataRepeater.Location = new System.Drawing.Point(35, 94);
            this.dataRepeater.Name = "dataRepeater";
            this.dataRepeater.SelectionColor = System.Drawing.Color.Indigo;
            this.dataRepeater.Size = new System.Drawing.Size(767, 534);
            this.dataRepeater.TabIndex = 0;
            // 
            // btnProgramEdit
            // 
            this.btnProgramEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProgramEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProgramEdit.Image = global::CalviRo.Top.UI.Properties.Resources.DatabaseEdit;
            this.btnProgramEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnProgramEdit.Location = new System.Drawing.Point(583, 1);
            this.btnProgramEdit.Name = "btnProgramEdit";
            this.btnProgramEdit.Size = new System.Drawing.Size(107, 95);
            this.btnProgramEdit.TabIndex = 2;
            this.btnProgramEdit.Text = "Edytuj";
            // 
            // btnProgramDelete
            // 
            this.btnProgramDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProgramDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProgramDelete.Image = global::CalviRo.Top.UI.Properties.Resources.Delete1;
            this.btnProgramDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnProgramDelete.Location = new System.Drawing.Point(457, 1);
            this.btnProgramDelete.Name = "btnProgramDelete";
            this.btnProgramDelete.Size = new System.Drawing.Size(107, 95);
            this.btnProgramDelete.TabIndex = 1;
            this.btnProgramDelete.Text = "Usuń";
            // 
            // lbProgramName
            // 
            this.lbProgramName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProgramName.Location = new System.Drawing.Point(37, 27);
            this.lbProgramName.Name = "lbProgramName";
            this.lbProgramName.Size = new System.Drawing.Size(292, 33);
            this.lbProgramName.TabIndex = 0;
            this.lbProgramName.Text = "Program";
            this.lbProgramName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // rlProgramListHeader
            // 
            this.rlProgramListHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlProgramListHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlProgramListHeader.Location = new System.Drawing.Point(0, 0);
            this.rlProgramListHeader.Name = "rlProgramListHeader";
            this.rlProgramListHeader.Size = new System.Drawing.Size(832, 63);
            this.rlProgramListHeader.TabIndex = 28;
            this.rlProgramListHeader.Text = "<b><font color=\"#B02B2C\">Lista programów</font></b>";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ProgramsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 640);
            this.Controls.Add(this.rlProgramListHeader);
            this.Controls.Add(this.dataRepeater);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramsList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.ProgramsList_Load);
            this.dataRepeater.ItemTemplate.ResumeLayout(false);
            this.dataRepeater.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
