/*
 * A ListView that moves or copies rows by drag and drop, within itself or from another ListView,
 * and lets the user edit a cell in place by double-clicking it. Initialize switches to details
 * view and hooks MouseDown and DoubleClick. OnMouseDown stores the click point, and OnDoubleClick
 * turns it into a row and column (m_CurrentItem, m_SubitemIndex) and shows the editor control that
 * Associate stored in that column's Tag. The editor handlers write back to that same cell and
 * raise OnSubItemChanged. CVersionControl merges setpoint groups parsed from XML into an existing
 * setpoints set, picking the XML section through a firmware version lookup.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DeviceDataSet;

namespace M6200
{
    public class DragDropListView : System.Windows.Forms.ListView
    {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// When true, rows dropped here from another ListView are removed from their source; drops
		/// whose source is this control always remove the originals.
		/// </summary>
		protected bool			m_EnableDeleteExternalItem;
		/// <summary>
		/// When true, copies of rows from another ListView are accepted; drops within this control
		/// always insert copies.
		/// </summary>
		protected bool			m_EnableAddExternalItem=true;
		/// <summary>
		/// When false, a drop whose source is this control is ignored, so rows cannot be reordered.
		/// </summary>
		protected bool			m_EnableUpDownMove=true;
		/// <summary>
		/// When true, inserted copies take this control's ForeColor instead of keeping their own.
		/// </summary>
		protected bool			m_UseParentForeColor;
		/// <summary>
		/// WndProc watches these two messages to pull focus onto the list while scrolling.
		/// </summary>
		private const int WM_HSCROLL = 276; // Horizontal scroll
		private const int WM_VSCROLL = 277; // Vertical scroll

		/// <summary>
		/// Format name under which DoDragDrop stores the dragged ListViewItem: its full type name.
		/// </summary>
		private string		m_DataFormat="System.Windows.Forms.ListViewItem";
		/// <summary>
		/// Row and column chosen by OnDoubleClick; the editor handlers and SelectedSubItemText read
		/// and write this cell.
		/// </summary>
		private ListViewItem	m_CurrentItem;
		private int				m_SubitemIndex;
		/// <summary>
		/// Client coordinates of the last mouse down; DoubleClick supplies none, so OnDoubleClick
		/// uses these.
		/// </summary>
		private Point			m_Location = new Point();
		
		/// <summary>
		/// Raised with the row and column index after an editor writes a new cell value.
		/// </summary>
		public event SubItemChanged OnSubItemChanged;

		public DragDropListView()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			Initialize();
		}
		public DragDropListView(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
			Initialize();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Type methods

		/// <summary>
		/// Details view is needed because OnDoubleClick maps the click X to a column by summing
		/// column widths. Each call adds another pair of mouse handlers.
		/// </summary>
		public void Initialize()
		{
			m_SubitemIndex = 0;
			View = System.Windows.Forms.View.Details;
			FullRowSelect = true;
			this.MouseDown += new MouseEventHandler(OnMouseDown);
			this.DoubleClick +=new EventHandler(OnDoubleClick);
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
            // Only the dragged item travels in the data object; OnDragDrop uses it to find the
            // source list but moves all of that list's SelectedItems. DragDropEffects.None is
            // zero, so the effect is just Move.
            DoDragDrop(e.Item, System.Windows.Forms.DragDropEffects.Move | System.Windows.Forms.DragDropEffects.None);
            base.OnItemDrag(e);
		}

		protected override void OnDragEnter(DragEventArgs drgevent)
		{
            drgevent.Effect = DragDropEffects.Move | DragDropEffects.None;
            base.OnDragEnter(drgevent);
		}

		[DefaultValue(false)]
		public bool EnableDeleteExternalItem
		{
			get { return m_EnableDeleteExternalItem; }
			set { m_EnableDeleteExternalItem=value; }
		}
		
		[DefaultValue(true)]
		public bool EnableAddExternalItem
		{
			get { return m_EnableAddExternalItem; }
			set { m_EnableAddExternalItem=value; }
		}

		[DefaultValue(true)]
		public bool EnableUpDownMove
		{
			get { return m_EnableUpDownMove; }
			set { m_EnableUpDownMove=value; }
		}

		[DefaultValue(false)]
		public bool UseParentForeColor
		{
			get { return m_UseParentForeColor; }
			set { m_UseParentForeColor=value; }
		}

		/// <summary>
		/// Resolves the drop point to a target row, inserts clones of the source's selected rows
		/// there (or appends them over empty space), then removes the originals, each step gated by
		/// the Enable flags.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			Point	point = this.PointToClient( new Point( drgevent.X, drgevent.Y));

			if (drgevent.Data.GetDataPresent(m_DataFormat,false))
			{
				ListViewItem listitem = drgevent.Data.GetData(m_DataFormat) as ListViewItem;
				ListView dragSource=listitem.ListView;
				if (listitem==null || dragSource==null) return;
				// This check comes before any BeginUpdate, so returning here leaves no painting
				// suspended.
				if (!m_EnableUpDownMove && dragSource==this) return;

				// When the source is this control both calls hit the same list; the two EndUpdate
				// calls below balance them.
				this.BeginUpdate();
				dragSource.BeginUpdate();

				ListViewItem lvitem = GetItemAt( (int) point.X,(int) point.Y );
				if( lvitem == null )
				{
					if (m_EnableAddExternalItem || dragSource==this)
					{
						foreach (ListViewItem item in dragSource.SelectedItems) 
						{
							ListViewItem lvi=Items.Add((ListViewItem)item.Clone());
							if (m_UseParentForeColor) lvi.ForeColor=this.ForeColor;
						}
					}
					if (m_EnableDeleteExternalItem || dragSource==this)
					{
						foreach (ListViewItem item in dragSource.SelectedItems) 
							item.Remove();
					}
				}
				else
				{
					int index = lvitem.Index;
					// Within one list, dropping a row onto a later row moves past it. Example:
					// dragging row 1 onto row 3 sets index 4, the clone goes in after row 3, and
					// once the original is removed it sits just below what was row 3. Dragging row
					// 5 onto row 2 keeps index 2.
					if( listitem.ListView == lvitem.ListView && listitem.Index < index)
						index++;
					
					if (m_EnableAddExternalItem || dragSource==this)
					{
						// Inserting from the last selected row down, always at the same index,
						// keeps the original order: with A, B, C selected, C goes in, then B
						// before it, then A, giving A, B, C.
						for (int i=dragSource.SelectedItems.Count-1; i>=0; i--)
						{
							ListViewItem lvi=Items.Insert( index,(ListViewItem)dragSource.SelectedItems[i].Clone());
							if (m_UseParentForeColor) lvi.ForeColor=this.ForeColor;
						}
					}
					if (m_EnableDeleteExternalItem || dragSource==this)
					{
						foreach (ListViewItem item in dragSource.SelectedItems) 
							item.Remove();
					}
				}
				this.EndUpdate();
				dragSource.EndUpdate();
			}
			base.OnDragDrop(drgevent);
		}

		protected override void OnDragOver(DragEventArgs drgevent)
		{
			// Only ListViewItem data is handled here; over empty space the effect set in
			// OnDragEnter stays, so a drop there appends.
			if (drgevent.Data.GetDataPresent(m_DataFormat, false))
			{
				if (!(drgevent.Data.GetData(m_DataFormat) is ListViewItem)) return;

				Point point = this.PointToClient( new Point( drgevent.X, drgevent.Y));
				ListViewItem item= GetItemAt(point.X, point.Y);
				if (item!=null)
				{
					int	index=item.Index;
					// Within 4 pixels of the top or bottom edge the neighbouring row is scrolled
					// into view, so the list scrolls while dragging.
					if (point.Y < 4) EnsureVisible(index-1);
					else if(point.Y > this.Size.Height-4) EnsureVisible(index+1);
					else EnsureVisible(index);
                    drgevent.Effect = DragDropEffects.Move | DragDropEffects.None;
                }
			}
			else drgevent.Effect = DragDropEffects.None;
			base.OnDragOver(drgevent);
		}

        #region Windows.Message Handlers

        /// <summary>
        /// Intercepts the Windows messages and routes them to the relevant event handlers.
        /// </summary>
        /// <param name="msg"></param>
        protected override void WndProc(ref Message msg)
        {
            //
            // Trap horizontal and vertical scrolling messages.
            //
            if (msg.Msg == WM_VSCROLL || msg.Msg == WM_HSCROLL)
                this.Focus();

            // Calling Focus first makes an open editor control lose focus, so its LostFocus or
            // Validated handler hides it before the rows move under it.
            base.WndProc(ref msg);
        }

        #endregion

        #endregion

        #region SubitemItem methods

            /// <summary>
            /// Gets/Sets selected item's subitem text
            /// </summary>
        public string SelectedSubItemText
        {
            get 
            {
                // Returns an empty string until a double-click has chosen a cell.
                if (m_CurrentItem == null) return "";
                return m_CurrentItem.SubItems[m_SubitemIndex].Text;
            }
            set 
            {
                if (m_CurrentItem != null)
                    m_CurrentItem.SubItems[m_SubitemIndex].Text = value;
            }
        }

            /// <summary>
            /// Associates a combo box
            /// </summary>
            /// <param name="index">Colum index</param>
            /// <param name="c">Combo box</param>
        public void Associate(int index, ComboBox c)
        {
            // OnDoubleClick reads the column's Tag as a Control, so one editor per column; a later
            // Associate on the same column replaces it. The editor is hidden until a double-click
            // shows it.
            Columns[index].Tag = c;
            c.Hide();
            // For a combo box, losing focus only hides it; the cell changes only through a
            // selection.
            c.LostFocus += new EventHandler(OnControlLostFocus);
            c.SelectedIndexChanged += new EventHandler(OnComboSelectedIndexChanged);
            c.BringToFront();
        }

        /// <summary>
        /// Associates a listbox combo box
        /// </summary>
        /// <param name="index">Colum index</param>
        /// <param name="c">Combo box</param>
        public void Associate(int index, System.Windows.Forms.ListBox c)
        {
            Columns[index].Tag = c;
            c.Hide();
            c.LostFocus += new EventHandler(OnControlLostFocus);
            c.SelectedIndexChanged += new EventHandler(OnListboxSelectedIndexChanged);
            c.BringToFront();
        }

            /// <summary>
            /// Associates a text box
            /// </summary>
            /// <param name="index">Colum index</param>
            /// <param name="c">Text box</param>
        public void Associate (int index, TextBox c)
        {
            Columns[index].Tag = c;
            c.Hide();
            // A text box commits on Validated, and through OnControlKeyPress on Enter, or cancels
            // on Esc.
            c.Validated += new EventHandler(OnTextLostFocus);
            c.KeyPress += new KeyPressEventHandler(OnControlKeyPress);
            c.BringToFront();
        }

        /// <summary>
        /// A NumericUpDown commits only through Validated, which writes its Text into the cell.
        /// </summary>
        public void Associate (int index, NumericUpDown c)
        {
            Columns[index].Tag = c;
            c.Hide();
            c.Validated += new EventHandler(OnTextLostFocus);
            c.BringToFront();
        }


            /// <summary>
            /// For combo box LostFocus event, just hides it
            /// </summary>
        private void OnControlLostFocus(object sender, EventArgs e)
        {
            ((Control) sender).Hide();
        }

            /// <summary>
            /// For text box LostFocus event, updates the sub-item text and hides text box.
            /// </summary>
            private void OnTextLostFocus(object sender, EventArgs e)
            {
                  // Writes the editor text whether or not it changed and then raises
                  // OnSubItemChanged.
                  m_CurrentItem.SubItems[m_SubitemIndex].Text = ((Control) sender).Text;
                  ((Control) sender).Hide();
                  if (OnSubItemChanged != null)
                        OnSubItemChanged(m_CurrentItem, m_SubitemIndex);
            }
            /// <summary>
            /// For text box KeyPress event, updates the sub-item text on Enter press, and hides text box on Esc press.
            /// </summary>
            private void OnControlKeyPress(object sender, KeyPressEventArgs e)
            {
                  // Esc (27) first resets the editor text to the cell's value, so a later
                  // Validated commit writes back the unchanged value.
                  if (e.KeyChar == (char) 27)
                  {
                        ((Control) sender).Text = m_CurrentItem.SubItems[m_SubitemIndex].Text;
                        ((Control) sender).Hide();
                        return;
                  }
                  // Enter (13) commits the text, hides the editor and raises the change event.
                  if (e.KeyChar == (char) 13)
                  {
                        m_CurrentItem.SubItems[m_SubitemIndex].Text = ((Control) sender).Text;
                        ((Control) sender).Hide();
                        if (OnSubItemChanged != null)
                              OnSubItemChanged(m_CurrentItem, m_SubitemIndex);
                  }
            }

            /// <summary>
            /// For combo box SelectedIndexChanged event, updates the sub-item text and hides combo box.
            /// </summary>
            private void OnComboSelectedIndexChanged(object sender, EventArgs e)
            {
                  ComboBox c = (ComboBox) sender;
                  // SelectedIndex is -1 when the selection is cleared; the cell is left alone but
                  // the combo box is still hidden.
                  if (c.SelectedIndex >= 0)
                  {
                        // The cell receives the selected entry's ToString text.
                        m_CurrentItem.SubItems[m_SubitemIndex].Text = c.Items[c.SelectedIndex].ToString();
                        if (OnSubItemChanged != null)
                              OnSubItemChanged(m_CurrentItem, m_SubitemIndex);
                  }
                  c.Hide();
                  // Returns focus to the list once the combo box is hidden.
                  this.Focus();
            }

        private void OnListboxSelectedIndexChanged(object sender, EventArgs e)
        {
            var c = (ListBox)sender;
            // Same rule as for combo boxes: a cleared selection only hides the list box.
            if (c.SelectedIndex >= 0)
            {
                m_CurrentItem.SubItems[m_SubitemIndex].Text = c.Items[c.SelectedIndex].ToString();
                if (OnSubItemChanged != null)
                    OnSubItemChanged(m_CurrentItem, m_SubitemIndex);
            }
            c.Hide();
            this.Focus();
        }


            /// <summary>
            /// For ListView MouseDown event, records last click location for use by OnDoubleClick.
            /// </summary>
            public void OnMouseDown(object sender, MouseEventArgs e)
            {
                  m_Location.X = e.X;
                  m_Location.Y = e.Y;
            }

            /// <summary>
            /// For ListView DoubleClick event, displays appropriate control for sub-item editing based on x-position clicked.
            /// </summary>
            public void OnDoubleClick(object sender, EventArgs e)
            {
                  // Uses the point stored by OnMouseDown; a double-click outside any row does
                  // nothing.
                  m_CurrentItem = GetItemAt(m_Location.X, m_Location.Y);
                  if (m_CurrentItem == null)
                        return;

                  m_SubitemIndex = 0;
                  int   start=0;
                  int width = 0;
                  // Offset of the click from the row's left edge, which becomes negative as the
                  // list is scrolled right.
                  int pos=m_Location.X-m_CurrentItem.Bounds.Left;

                  // Walks the columns in collection order, summing widths until one strictly
                  // contains pos, skipping columns 2 pixels wide or less. Example: widths 100, 80,
                  // 120 and pos 150 stop at column 1 with start 100. If no column matches,
                  // m_SubitemIndex ends at Columns.Count.
                  for (m_SubitemIndex=0; m_SubitemIndex<Columns.Count; m_SubitemIndex++)
                  {
                        width = Columns[m_SubitemIndex].Width;
                        if (width>2 && pos>start && pos<start+width) break;
                        start += width; 
                  }
                  // pos is reused as the left edge of the chosen column in list coordinates; a
                  // column starting more than 4 pixels off the left edge is not edited.
                  pos=start+m_CurrentItem.Bounds.Left;            // Calculate control position
                  if (pos<-4) 
                        return;
                  // Also rejects clicks past the last column and columns narrower than 8 pixels.
                  if (m_SubitemIndex >= Columns.Count || width < 8)
                        return;
                  if (Columns[m_SubitemIndex].Tag == null)
                        return;

                  Control c = (Control) Columns[m_SubitemIndex].Tag;          // Position control on row
                  c.Size = new Size(width - 2, c.Size.Height);
                  // Position is this.Location plus an offset, i.e. in the parent's coordinates, so
                  // the editor must share the list's parent to line up with the cell.
                  c.Location = new Point(this.Location.X + pos+4, this.Location.Y + m_CurrentItem.Bounds.Y);
                  c.Text = m_CurrentItem.SubItems[m_SubitemIndex].Text;   // Assign value to display
                  c.Show();
                  c.Focus();
            }
        }

        #endregion
    }

namespace DeviceDataSet
{
    public class CVersionControl
    {
        #region Ctor

        public CVersionControl()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the XML, reads SETTING into a CSettings, and picks the SETPOINTSSETCOLLECTION
        /// section for the current system firmware version. It then merges those groups into
        /// setpointsSet in place. Any exception returns false, but changes already made stay.
        /// </summary>
        public bool ChangeSetpointsSet(Setpoint.CSetpointsSet setpointsSet, string xmlText)
        {
            try
            {
                var xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.LoadXml(xmlText);

                var settings = new CSettings();
                var documentElement = xmlDocument.DocumentElement;
                CArchive.InputSettings(documentElement["SETTING"].ChildNodes, settings);

                string firmwareVerionTag = GetFirmwareVerionTag(settings, CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"]);
                // No matching tag means false with setpointsSet untouched.
                if (string.IsNullOrEmpty(firmwareVerionTag))
                    return false;

                var newSetpointsSet = new Setpoint.CSetpointsSet();
                CArchive.LoadSetpointDatabase(documentElement["SETPOINTSSETCOLLECTION"][firmwareVerionTag], newSetpointsSet);
                for (int setpointsIndex = 0; setpointsIndex < newSetpointsSet.Count; setpointsIndex++)
                {
                    var newSetpoints = newSetpointsSet[setpointsIndex];

                    // Ở phiên bản mới không có group này -> xóa ở phiên bản cũ
                    if (newSetpoints.Count == 0)
                    {
                        setpointsSet.Remove(newSetpoints.ID);
                        continue;
                    }

                    // Trong phiên bản cũ không có group này -> thêm vào danh sách
                    var setpoints = setpointsSet[newSetpoints.ID];
                    if (setpoints == null)
                    {
                        // The new group object itself is inserted, with all its setpoints.
                        setpointsSet.Add(newSetpoints.ID, newSetpoints);
                        continue;
                    }

                    for (int setpointIndex = 0; setpointIndex < newSetpoints.Count; setpointIndex++)
                    {
                        var newSetpoint = newSetpoints[setpointIndex];
                        var setpoint = setpoints[newSetpoint.ID];

                        // Trong phiên bản cũ setpoint này không tồn tài -> thêm vào phiên bản cũ
                        if (setpoint == null)
                        {
                            // Setpoints missing from the old group are added even when their
                            // attribute has the 256 bit set, because that bit is checked only
                            // below.
                            setpoints.Add(newSetpoint.ID, newSetpoint);
                            continue;
                        }

                        // An existing setpoint whose new version has the 256 bit in Attribute is
                        // removed; otherwise it takes the new settings through CopySettings.
                        if ((newSetpoint.Attribute & 256) != 0)
                        {
                            setpoints.Remove(newSetpoint.ID);
                            continue;
                        }

                        // Giống nhau -> update setpoint trong phiên bản cũ
                        setpoint.CopySettings(newSetpoint);
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Maps a firmware version to a section tag through settings["FIRMWARE"]. An exact key
        /// wins; otherwise the first key in collection order that is not below the version by
        /// string.Compare; otherwise the last entry. Any exception yields null.
        /// </summary>
        protected string GetFirmwareVerionTag(CSettings settings, string firmwareVersion)
        {
            try
            {
                var collectionFirmwareVerion = settings["FIRMWARE"];

                string tag = collectionFirmwareVerion[firmwareVersion];
                if (tag != null)
                    return tag;

                for (int i = 0; i < collectionFirmwareVerion.Count; i++)
                {
                    string key = collectionFirmwareVerion.GetKey(i);
                    // Compares as text, so "10.0" sorts before "9.0". Example: keys "1.0", "1.5",
                    // "2.0" and version "1.2" pick the tag of "1.5". The result is the nearest
                    // higher version only when keys are stored in ascending order.
                    if (string.Compare(firmwareVersion, key) <= 0)
                    {
                        tag = collectionFirmwareVerion[key];
                        break;
                    }
                }

                if (tag != null)
                    return tag;

                // A version above every key falls back to the last entry, e.g. "3.0" takes the tag
                // of "2.0".
                return collectionFirmwareVerion[collectionFirmwareVerion.Count - 1];
            }
            catch
            {
            }

            return null;
        }

        #endregion
    }
}
