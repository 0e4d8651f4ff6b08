/*
 * Runs a modal host picker over the shared HostsCollection singleton: it lists the stored hosts,
 * shows the selected one's details, and lets the user add or delete entries. The constructor
 * builds the controls, clears the details port box, applies translated captions and then fills the
 * list. Selecting an item copies its values into the details panel. Activating an item asks
 * Yes/No/Cancel, and Yes records that item's HostValue before closing. Add and Delete both change
 * the collection and then rebuild the list through GetHosts, and callers read the result from
 * Show().
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TranslateManager;
using Data;
using System.Drawing;
using SettingsLib;

namespace CalviRo.UI.Top
{
    public class GetHost : BaseForm
    {
        /// <summary>
        /// Set only when the user answers Yes on an activated item, so it stays null after the
        /// Cancel button or a No answer.
        /// </summary>
        HostValue? activatedHost;
        public GetHost()
        {
            InitializeComponent();
            // Clears the designer default of 3000 so the details port box stays empty until a host
            // is selected.
            TopIpPort.ValueObject = null;
            UpdateLanguage();
            GetHosts();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lvHostsList_ItemActivate(object sender, EventArgs e)
        {
            string mexString = ResourceTranslateManager.Instance.GetString("ConnectToDevice", ConfigurationSettings.CurrentCulture);
            string connectionTittle = ResourceTranslateManager.Instance.GetString("Connection", ConfigurationSettings.CurrentCulture);
            // The focused item's text fills the placeholder in the translated ConnectToDevice
            // string. The second button, No, is the default, so pressing Enter closes the dialog
            // without choosing a host. Cancel leaves the dialog open.
            DialogResult dr = MessageBoxEx.Show(string.Format(mexString, ((ListView)sender).FocusedItem.Text), connectionTittle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (dr == DialogResult.Yes)
            {
                // Tag holds the HostValue that GetHosts attached when it built this item.
                activatedHost = (HostValue)((ListView)sender).FocusedItem.Tag;
                this.Close();
            }
            else if (dr == DialogResult.No)
            {
                this.Close();
            }
        }

        /// <summary>
        /// ItemSelectionChanged fires for deselection as well as selection, and this handler does
        /// not check which, so either one writes that item's values into the details fields.
        /// </summary>
        private void lvHostsList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            HostValue item = (HostValue)e.Item.Tag;

            this.tbHostname.Text = item.Name;
            this.TopIpAddress.Value = item.Hostname;
            this.TopIpPort.ValueObject = item.Port;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one item is selected and index 0 is that item.
            if (lvHostsList.SelectedItems.Count > 0)
            {
                HostsCollection.Instance.Remove(((HostValue)lvHostsList.SelectedItems[0].Tag));
                // The list is rebuilt first, then the details fields are blanked because they
                // still show the removed host.
                GetHosts();

                this.tbHostname.Text = "";
                this.TopIpAddress.Value = "";
                this.TopIpPort.ValueObject = null;
            }
        }

        private void btnAddHost_Click(object sender, EventArgs e)
        {
            HostValue item = new HostValue();

            item.Name = tbNewHostname.Text;
            // The Id is one past the current count, so with 3 stored hosts the new entry gets Id
            // 4.
            item.Id = HostsCollection.Instance.HostsList.Count + 1;
            item.Hostname = NewTopIpAddress.Value;
            item.Port = NewTopIpPort.Value;

            // An empty name falls back to the address text, so the list never shows a blank label
            // for the new host.
            if (item.Name == "")
            {
                item.Name = item.Hostname;
            }
            // Only ports above 1024 are stored. Otherwise a translated PortWarning box appears and
            // nothing is added. The designer limits this input to 3000–65500.
            if (item.Port > 1024)
            {
                HostsCollection.Instance.AddNetworkItem(item);
                GetHosts();
            }
            else
            {
                string mexString = ResourceTranslateManager.Instance.GetString("PortWarning", ConfigurationSettings.CurrentCulture);
                string tilteString = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(mexString, tilteString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Methods
        /// <summary>
        /// Rebuilds the list from scratch and skips any host whose Hostname is null, so such
        /// entries stay in the collection without appearing. ImageIndex 0 is the single Server.png
        /// image in imageList1.
        /// </summary>
        private void GetHosts()
        {
            lvHostsList.Clear();

            foreach (HostValue hv in HostsCollection.Instance.HostsList)
            {
                if (hv.Hostname != null)
                {
                    var item = new ListViewItem();
                    item.Tag = hv;
                    item.Text = hv.Name;
                    item.ImageIndex = 0; 
                    this.lvHostsList.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Blocks in ShowDialog until the form closes, then returns the confirmed host, or null if
        /// none was confirmed.
        /// </summary>
        public HostValue? Show()
        {
            this.ShowDialog();
            return activatedHost;
        }
        #endregion

        /// <summary>
        /// The header string is DotNetBar markup, so the translated "Devices" word is drawn bold in
        /// red.
        /// </summary>
        protected override void UpdateLanguage()
        {
            string rlHostsString = "<b><font color=\"#B02B2C\">{0}</font></b>";

            rlHostsHeader.Text = string.Format(rlHostsString, ResourceTranslateManager.Instance.GetString("Devices", ConfigurationSettings.CurrentCulture));
            gpHostDetails.Text = ResourceTranslateManager.Instance.GetString("HostDetails", ConfigurationSettings.CurrentCulture);
            gpNewHost.Text = ResourceTranslateManager.Instance.GetString("NewHost", ConfigurationSettings.CurrentCulture);

            lbHostName.Text = ResourceTranslateManager.Instance.GetString("HostName", ConfigurationSettings.CurrentCulture);
            lbAddress.Text = ResourceTranslateManager.Instance.GetString("HostAddress", ConfigurationSettings.CurrentCulture);

            btnDelete.Text = ResourceTranslateManager.Instance.GetString("Delete", ConfigurationSettings.CurrentCulture);
            btnCancel.Text = ResourceTranslateManager.Instance.GetString("Cancel", ConfigurationSettings.CurrentCulture);
            btnAddHost.Text = ResourceTranslateManager.Instance.GetString("Add", ConfigurationSettings.CurrentCulture);

            lbNewHostName.Text = ResourceTranslateManager.Instance.GetString("HostName", ConfigurationSettings.CurrentCulture);
            lbNewHostAddress.Text = ResourceTranslateManager.Instance.GetString("HostAddress", ConfigurationSettings.CurrentCulture);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Owns imageList1, which is released through Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlHostsHeader;
        private DevComponents.DotNetBar.Controls.ListViewEx lvHostsList;
        private DevComponents.DotNetBar.ButtonX btnAddHost;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.LabelX lbNewHostAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNewHostname;
        private DevComponents.DotNetBar.LabelX lbNewHostName;
        private DevComponents.DotNetBar.Controls.GroupPanel gpNewHost;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbHostname;
        private DevComponents.DotNetBar.LabelX lbHostName;
        private DevComponents.DotNetBar.LabelX lbAddress;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.Controls.GroupPanel gpHostDetails;
        private DevComponents.DotNetBar.LabelX lbPort;
        private DevComponents.Editors.IntegerInput TopIpPort;
        private DevComponents.Editors.IpAddressInput TopIpAddress;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.IntegerInput NewTopIpPort;
        private DevComponents.Editors.IpAddressInput NewTopIpAddress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The captions set here are overwritten by UpdateLanguage in the
        /// constructor, and both port inputs are limited to 3000–65500 with a default of 3000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetHost));
            this.rlHostsHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lvHostsList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnAddHost = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.lbNewHostAddress = new DevComponents.DotNetBar.LabelX();
            this.tbNewHostname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNewHostName = new DevComponents.DotNetBar.LabelX();
            this.gpNewHost = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.NewTopIpPort = new DevComponents.Editors.IntegerInput();
            this.NewTopIpAddress = new DevComponents.Editors.IpAddressInput();
            this.tbHostname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbHostName = new DevComponents.DotNetBar.LabelX();
            this.lbAddress = new DevComponents.DotNetBar.LabelX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.gpHostDetails = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbPort = new DevComponents.DotNetBar.LabelX();
            this.TopIpPort = new DevComponents.Editors.IntegerInput();
            this.TopIpAddress = new DevComponents.Editors.IpAddressInput();
            this.gpNewHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewTopIpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewTopIpAddress)).BeginInit();
            this.gpHostDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopIpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopIpAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // rlHostsHeader
            // 
            this.rlHostsHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlHostsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlHostsHeader.Location = new System.Drawing.Point(0, 1);
            this.rlHostsHeader.Name = "rlHostsHeader";
            this.rlHostsHeader.Size = new System.Drawing.Size(833, 63);
            this.rlHostsHeader.TabIndex = 41;
            this.rlHostsHeader.TabStop = false;
            this.rlHostsHeader.Text = "<b><font color=\"#B02B2C\">Urządzenia</font></b>";
            // 
            // lvHostsList
            // 
            this.lvHostsList.Border.Class = "ListViewBorder";
            this.lvHostsList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvHostsList.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvHostsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lvHostsList.LargeImageList = this.imageList1;
            this.lvHostsList.Location = new System.Drawing.Point(386, 78);
            this.lvHostsList.MultiSelect = false;
            this.lvHostsList.Name = "lvHostsList";
            this.lvHostsList.Size = new System.Drawing.Size(447, 254);
            this.lvHostsList.TabIndex = 40;
            this.lvHostsList.TabStop = false;
            this.lvHostsList.UseCompatibleStateImageBehavior = false;
            this.lvHostsList.ItemActivate += new System.EventHandler(this.lvHostsList_ItemActivate);
            this.lvHostsList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvHostsList_ItemSelectionChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Server.png");
            // 
            // btnAddHost
            // 
            this.btnAddHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddHost.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddHost.Location = new System.Drawing.Point(279, 81);
            this.btnAddHost.Name = "btnAddHost";
            this.btnAddHost.Size = new System.Drawing.Size(75, 23);
            this.btnAddHost.TabIndex = 6;
            this.btnAddHost.Text = "Dodaj";
            this.btnAddHost.Click += new System.EventHandler(this.btnAddHost_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(279, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbNewHostAddress
            // 
            this.lbNewHostAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbNewHostAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNewHostAddress.Location = new System.Drawing.Point(3, 39);
            this.lbNewHostAddress.Name = "lbNewHostAddress";
            this.lbNewHostAddress.PaddingRight = 3;
            this.lbNewHostAddress.Size = new System.Drawing.Size(104, 20);
            this.lbNewHostAddress.TabIndex = 45;
            this.lbNewHostAddress.Text = "Adres:";
            this.lbNewHostAddress.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tbNewHostname
            // 
            this.tbNewHostname.Border.Class = "TextBoxBorder";
            this.tbNewHostname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbNewHostname.Location = new System.Drawing.Point(113, 13);
            this.tbNewHostname.Name = "tbNewHostname";
            this.tbNewHostname.Size = new System.Drawing.Size(246, 20);
            this.tbNewHostname.TabIndex = 4;
            // 
            // lbNewHostName
            // 
            this.lbNewHostName.BackColor = System.Drawing.Color.Transparent;
            this.lbNewHostName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNewHostName.Location = new System.Drawing.Point(3, 12);
            this.lbNewHostName.Name = "lbNewHostName";
            this.lbNewHostName.PaddingRight = 3;
            this.lbNewHostName.Size = new System.Drawing.Size(104, 20);
            this.lbNewHostName.TabIndex = 47;
            this.lbNewHostName.Text = "Nazwa hosta:";
            this.lbNewHostName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gpNewHost
            // 
            this.gpNewHost.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpNewHost.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpNewHost.Controls.Add(this.labelX1);
            this.gpNewHost.Controls.Add(this.NewTopIpPort);
            this.gpNewHost.Controls.Add(this.NewTopIpAddress);
            this.gpNewHost.Controls.Add(this.tbNewHostname);
            this.gpNewHost.Controls.Add(this.lbNewHostName);
            this.gpNewHost.Controls.Add(this.btnAddHost);
            this.gpNewHost.Controls.Add(this.lbNewHostAddress);
            this.gpNewHost.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpNewHost.Location = new System.Drawing.Point(12, 204);
            this.gpNewHost.Name = "gpNewHost";
            this.gpNewHost.Size = new System.Drawing.Size(368, 128);
            this.gpNewHost.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpNewHost.Style.BackColorGradientAngle = 90;
            this.gpNewHost.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpNewHost.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNewHost.Style.BorderBottomWidth = 1;
            this.gpNewHost.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpNewHost.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNewHost.Style.BorderLeftWidth = 1;
            this.gpNewHost.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNewHost.Style.BorderRightWidth = 1;
            this.gpNewHost.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNewHost.Style.BorderTopWidth = 1;
            this.gpNewHost.Style.CornerDiameter = 4;
            this.gpNewHost.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpNewHost.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpNewHost.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpNewHost.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpNewHost.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpNewHost.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpNewHost.TabIndex = 48;
            this.gpNewHost.Text = "Nowy Host";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(219, 39);
            this.labelX1.Name = "labelX1";
            this.labelX1.PaddingRight = 3;
            this.labelX1.Size = new System.Drawing.Size(54, 20);
            this.labelX1.TabIndex = 58;
            this.labelX1.Text = "Port";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // NewTopIpPort
            // 
            this.NewTopIpPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NewTopIpPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NewTopIpPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.NewTopIpPort.Location = new System.Drawing.Point(279, 39);
            this.NewTopIpPort.MaxValue = 65500;
            this.NewTopIpPort.MinValue = 3000;
            this.NewTopIpPort.Name = "NewTopIpPort";
            this.NewTopIpPort.ShowUpDown = true;
            this.NewTopIpPort.Size = new System.Drawing.Size(80, 20);
            this.NewTopIpPort.TabIndex = 57;
            this.NewTopIpPort.Value = 3000;
            // 
            // NewTopIpAddress
            // 
            this.NewTopIpAddress.AllowEmptyState = false;
            this.NewTopIpAddress.AutoOverwrite = true;
            this.NewTopIpAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NewTopIpAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NewTopIpAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.NewTopIpAddress.Location = new System.Drawing.Point(113, 39);
            this.NewTopIpAddress.Name = "NewTopIpAddress";
            this.NewTopIpAddress.Size = new System.Drawing.Size(100, 20);
            this.NewTopIpAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NewTopIpAddress.TabIndex = 56;
            this.NewTopIpAddress.Value = "192.168.1.210";
            // 
            // tbHostname
            // 
            this.tbHostname.Border.Class = "TextBoxBorder";
            this.tbHostname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbHostname.Location = new System.Drawing.Point(113, 9);
            this.tbHostname.Name = "tbHostname";
            this.tbHostname.Size = new System.Drawing.Size(246, 20);
            this.tbHostname.TabIndex = 0;
            // 
            // lbHostName
            // 
            this.lbHostName.BackColor = System.Drawing.Color.Transparent;
            this.lbHostName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHostName.Location = new System.Drawing.Point(3, 9);
            this.lbHostName.Name = "lbHostName";
            this.lbHostName.PaddingRight = 3;
            this.lbHostName.Size = new System.Drawing.Size(104, 20);
            this.lbHostName.TabIndex = 52;
            this.lbHostName.Text = "Nazwa hosta:";
            this.lbHostName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbAddress
            // 
            this.lbAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbAddress.Location = new System.Drawing.Point(3, 36);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.PaddingRight = 3;
            this.lbAddress.Size = new System.Drawing.Size(104, 20);
            this.lbAddress.TabIndex = 50;
            this.lbAddress.Text = "Adres:";
            this.lbAddress.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(198, 72);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gpHostDetails
            // 
            this.gpHostDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpHostDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.gpHostDetails.Controls.Add(this.lbPort);
            this.gpHostDetails.Controls.Add(this.TopIpPort);
            this.gpHostDetails.Controls.Add(this.TopIpAddress);
            this.gpHostDetails.Controls.Add(this.lbHostName);
            this.gpHostDetails.Controls.Add(this.btnDelete);
            this.gpHostDetails.Controls.Add(this.btnCancel);
            this.gpHostDetails.Controls.Add(this.lbAddress);
            this.gpHostDetails.Controls.Add(this.tbHostname);
            this.gpHostDetails.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpHostDetails.Location = new System.Drawing.Point(12, 70);
            this.gpHostDetails.Name = "gpHostDetails";
            this.gpHostDetails.Size = new System.Drawing.Size(368, 128);
            this.gpHostDetails.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpHostDetails.Style.BackColorGradientAngle = 90;
            this.gpHostDetails.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpHostDetails.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHostDetails.Style.BorderBottomWidth = 1;
            this.gpHostDetails.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpHostDetails.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHostDetails.Style.BorderLeftWidth = 1;
            this.gpHostDetails.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHostDetails.Style.BorderRightWidth = 1;
            this.gpHostDetails.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHostDetails.Style.BorderTopWidth = 1;
            this.gpHostDetails.Style.CornerDiameter = 4;
            this.gpHostDetails.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpHostDetails.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpHostDetails.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpHostDetails.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpHostDetails.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpHostDetails.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpHostDetails.TabIndex = 54;
            this.gpHostDetails.Text = "Podgląd";
            // 
            // lbPort
            // 
            this.lbPort.BackColor = System.Drawing.Color.Transparent;
            this.lbPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbPort.Location = new System.Drawing.Point(219, 36);
            this.lbPort.Name = "lbPort";
            this.lbPort.PaddingRight = 3;
            this.lbPort.Size = new System.Drawing.Size(54, 20);
            this.lbPort.TabIndex = 55;
            this.lbPort.Text = "Port";
            this.lbPort.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // TopIpPort
            // 
            this.TopIpPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TopIpPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TopIpPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TopIpPort.Location = new System.Drawing.Point(279, 36);
            this.TopIpPort.MaxValue = 65500;
            this.TopIpPort.MinValue = 3000;
            this.TopIpPort.Name = "TopIpPort";
            this.TopIpPort.ShowUpDown = true;
            this.TopIpPort.Size = new System.Drawing.Size(80, 20);
            this.TopIpPort.TabIndex = 54;
            this.TopIpPort.Value = 3000;
            // 
            // TopIpAddress
            // 
            this.TopIpAddress.AutoOverwrite = true;
            this.TopIpAddress.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TopIpAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TopIpAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.TopIpAddress.Location = new System.Drawing.Point(113, 36);
            this.TopIpAddress.Name = "TopIpAddress";
            this.TopIpAddress.Size = new System.Drawing.Size(100, 20);
            this.TopIpAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TopIpAddress.TabIndex = 53;
            // 
            // GetHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 346);
            this.Controls.Add(this.gpHostDetails);
            this.Controls.Add(this.gpNewHost);
            this.Controls.Add(this.rlHostsHeader);
            this.Controls.Add(this.lvHostsList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetHost";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.gpNewHost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewTopIpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewTopIpAddress)).EndInit();
            this.gpHostDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopIpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopIpAddress)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
