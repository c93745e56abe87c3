/*
 * Runs the program's MDI main window: a File, Communication and Help menu and a toolbar whose
 * buttons share the menu handlers. The constructor takes the title from the device catalog and
 * hands the menu and toolbar to CMenuTools. A file named in FileToOpen opens when the window first
 * shows. Connect Utility reuses the connect dialog with the catalog domain switched to UTILITY,
 * then restores DEVICE.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Utility;

namespace Main
{
    /// <summary>
    /// The program's main window: it hosts the device windows (their menu, toolbar and status bar
    /// move in here) and starts the jobs that need no device.
    /// </summary>
    public class FormMainFrame : Form
    {
        /// <summary>
        /// A setting or .dat file to open once the window shows.
        /// </summary>
        public string FileToOpen;

        private MenuStrip _MainMenu;
        private ToolStrip _MainToolBar;
        private CMenuTools m_MenuTools;

        public FormMainFrame()
        {
            InitializeComponent();
            try
            {
                // A missing SETTING collection or NAME entry leaves the default title, because the
                // exception is swallowed.
                Text = (string)CDeviceControl.DeviceControl.Devices.GetCollection("SETTING")["NAME"];
            }
            catch
            {
            }
            // Runs after InitializeComponent, which creates the menu and toolbar it receives.
            m_MenuTools = new CMenuTools("MAIN", this, _MainMenu, _MainToolBar);
        }

        private void InitializeComponent()
        {
            _MainMenu = new MenuStrip();
            _MainMenu.Name = "_MainMenu";
            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add(CreateItem("MenuItem_New", "&New...", Keys.Control | Keys.N, MenuItem_New_Click));
            file.DropDownItems.Add(CreateItem("MenuItem_Open", "&Open...", Keys.Control | Keys.O, MenuItem_Open_Click));
            file.DropDownItems.Add(CreateItem("MenuItem_CompareFiles", "Compare &setting files...", Keys.None, MenuItem_Compare_Click));
            file.DropDownItems.Add(CreateItem("MenuItem_CompareDAT", "Compare .&dat files...", Keys.None, MenuItem_Compare_Click));
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add(CreateItem("MenuItem_Exit", "E&xit", Keys.None, MenuItem_Exit_Click));
            ToolStripMenuItem communication = new ToolStripMenuItem("&Communication");
            communication.DropDownItems.Add(CreateItem("MenuItem_Connect", "&Connect...", Keys.None, MenuItem_Connect_Click));
            communication.DropDownItems.Add(CreateItem("MenuItem_Utility", "Connect &Utility...", Keys.None, MenuItem_Utility_Click));
            ToolStripMenuItem help = new ToolStripMenuItem("&Help");
            help.DropDownItems.Add(CreateItem("MenuItem_About", "&About...", Keys.None, MenuItem_About_Click));
            _MainMenu.Items.AddRange(new ToolStripItem[] { file, communication, help });

            _MainToolBar = new ToolStrip();
            _MainToolBar.Name = "_MainToolBar";
            _MainToolBar.Items.Add(CreateButton("toolButton_New", "New", MenuItem_New_Click));
            _MainToolBar.Items.Add(CreateButton("toolButton_Open", "Open", MenuItem_Open_Click));
            _MainToolBar.Items.Add(CreateButton("toolButton_Connect", "Connect", MenuItem_Connect_Click));

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(900, 600);
            IsMdiContainer = true;
            MainMenuStrip = _MainMenu;
            Name = "FormMainFrame";
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(_MainToolBar);
            Controls.Add(_MainMenu);
            Shown += new EventHandler(FormMainFrame_Shown);
        }

        /// <summary>
        /// Menu item with an event handler, a name and an optional shortcut. Keys.None means no
        /// shortcut.
        /// </summary>
        private static ToolStripMenuItem CreateItem(string name, string text, Keys keys, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, click);
            item.Name = name;
            item.ShortcutKeys = keys;
            return item;
        }

        /// <summary>
        /// The button shows only its text, since it is created without an image.
        /// </summary>
        private static ToolStripButton CreateButton(string name, string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text, null, click);
            button.Name = name;
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            return button;
        }

        private void FormMainFrame_Shown(object sender, EventArgs e)
        {
            // Cleared after use, so a later Shown event does not open the file again.
            if (FileToOpen != null)
            {
                OpenFile(FileToOpen);
                FileToOpen = null;
            }
        }

        /// <summary>
        /// Opens a setting file, or a relay .dat file by its extension.
        /// </summary>
        public static bool OpenFile(string fileName)
        {
            // ToLower makes the extension check case-insensitive: "A.DAT" loads as binary,
            // anything else as a setting file.
            if (fileName.ToLower().EndsWith(".dat"))
            {
                return FormFileNew.LoadBinaryFile(fileName);
            }
            return FormFileNew.LoadFile(fileName);
        }

        private void MenuItem_New_Click(object sender, EventArgs e)
        {
            using (FormFileNew dlg = new FormFileNew())
            {
                dlg.ShowDialog(this);
            }
        }

        private void MenuItem_Open_Click(object sender, EventArgs e)
        {
            FormFileNew.OpenFile();
        }

        private void MenuItem_Compare_Click(object sender, EventArgs e)
        {
            // Both compare items share this handler, so the item name picks the mode: 1 for .dat
            // files, 0 for setting files.
            using (M3425AE.FormMainFileCompare dlg = new M3425AE.FormMainFileCompare(((ToolStripItem)sender).Name == "MenuItem_CompareDAT" ? 1 : 0))
            {
                dlg.ShowDialog(this);
            }
        }

        private void MenuItem_Connect_Click(object sender, EventArgs e)
        {
            using (FormConnect dlg = new FormConnect())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Connects through the catalog's UTILITY domain, whose contexts are the utility windows.
        /// </summary>
        private void MenuItem_Utility_Click(object sender, EventArgs e)
        {
            // The domain stays UTILITY only while the connect dialog runs. The finally block
            // restores DEVICE even when the dialog throws.
            CDeviceControl.DeviceControl.DomainName = "UTILITY";
            try
            {
                MenuItem_Connect_Click(sender, e);
            }
            finally
            {
                CDeviceControl.DeviceControl.DomainName = "DEVICE";
            }
        }

        private void MenuItem_About_Click(object sender, EventArgs e)
        {
            using (FormAbout dlg = new FormAbout())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Closing the main window ends the message loop that runs it.
        /// </summary>
        private void MenuItem_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
