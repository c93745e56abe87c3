/*
 * Lets the user rearrange a toolbar by drag and drop and keeps the layout in settings. The
 * constructor attaches a context menu with start and end edit entries, then loads the saved
 * layout. While editing, pressing any menu or toolbar item starts a drag. Dropping a menu item on
 * the toolbar adds a copy as a button, dropping a toolbar item on the toolbar moves it, and
 * dropping a button on the menu removes it. Ending the edit saves the toolbar item names under ID
 * in the TOOLCONFIG collection, which Load reads back.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
	public class CMenuTools
	{
		protected string ID;
		/// <summary>
		/// Each format string is the full type name of a ToolStrip item class, so it matches
		/// whatever item object OnTooItem_MouseDown passes to DoDragDrop.
		/// </summary>
		private string m_MenuDataFormat	= "System.Windows.Forms.ToolStripMenuItem";
		private string m_ToolDataFormat	= "System.Windows.Forms.ToolStripButton";
		private string m_ToolSeparatorDataFormat	= "System.Windows.Forms.ToolStripSeparator";
		protected bool m_EditMode;

		protected Form m_MainForm;
		protected MenuStrip m_Menu;
		protected ToolStrip m_Tool;
		protected ContextMenuStrip m_ContextMenu;

		/// <summary>
		/// Load runs last, so the toolbar and menu must already hold their items: saved names are
		/// looked up only among them.
		/// </summary>
		public CMenuTools(string id, Form mainForm, MenuStrip menu, ToolStrip toolbar)
		{
			ID		= id;
			m_MainForm	= mainForm;
			m_Menu	= menu;
			m_Tool	= toolbar;
			m_EditMode	= false;

			// create context menu
			m_ContextMenu	= new ContextMenuStrip();
			m_ContextMenu.Items.Add("Start Edit Toolbar");
			m_ContextMenu.Items.Add("End Edit Toolbar");
			m_Tool.ContextMenuStrip	= m_ContextMenu;

			m_ContextMenu.Items[0].Click	+= new EventHandler(OnStartMenuItem_Click);
			m_ContextMenu.Items[1].Click	+= new EventHandler(OnEndMenuItem_Click);

			// load configuration
			Load();
		}

		#region Property
		public ContextMenuStrip ContextMenu
		{
			get { return m_ContextMenu; }
		}
		#endregion

		#region Event Callback
		protected void OnStartMenuItem_Click(object sender, EventArgs e)
		{
			StartEdit();
		}

		protected void OnEndMenuItem_Click(object sender, EventArgs e)
		{
			EndEdit();

			Save();
		}

		protected void OnSetDefaultMenuItem_Click(object sender, EventArgs e)
		{
			SetToDefault();
		}
		#endregion

		public void StartEdit()
		{
			// Without this guard a second call would subscribe every handler again, and each press
			// would fire twice.
			if(m_EditMode) return;

			BindingEvents(m_Menu.Items);
			BindingEvents(m_Tool.Items);

			m_Tool.DragEnter	+= new DragEventHandler(OnToolbar_DragEnter);
			m_Tool.DragDrop		+= new DragEventHandler(OnToolbar_DragDrop);
			m_Menu.DragEnter	+= new DragEventHandler(OnToolbar_DragEnter);
			m_Menu.DragDrop		+= new DragEventHandler(OnMenu_DragDrop);

			m_Menu.AllowDrop	= true;
			m_Tool.AllowDrop	= true;

			m_EditMode	= true;
		}

		public void EndEdit()
		{
			if(!m_EditMode) return;


			RemoveEvents(m_Menu.Items);
			RemoveEvents(m_Tool.Items);

			// Unsubscribing with a new delegate works because delegates compare equal by target
			// and method.
			m_Tool.DragEnter	-= new DragEventHandler(OnToolbar_DragEnter);
			m_Tool.DragDrop		-= new DragEventHandler(OnToolbar_DragDrop);
			m_Menu.DragEnter	-= new DragEventHandler(OnToolbar_DragEnter);
			m_Menu.DragDrop		-= new DragEventHandler(OnMenu_DragDrop);

			m_Menu.AllowDrop	= false;
			m_Tool.AllowDrop	= false;

			m_EditMode	= false;
		}

		protected void BindingEvents(ToolStripItemCollection list)
		{
			if(list.Count == 0) return;

			foreach(ToolStripItem item in list)
			{
				// Recursing into DropDownItems makes submenu entries draggable too.
				item.MouseDown	+= new MouseEventHandler(OnTooItem_MouseDown);
				if(item is ToolStripMenuItem)
					BindingEvents(((ToolStripMenuItem)item).DropDownItems);
			}
		}

		protected void RemoveEvents(ToolStripItemCollection list)
		{
			if(list.Count == 0) return;

			foreach(ToolStripItem item in list)
			{
				item.MouseDown	-= new MouseEventHandler(OnTooItem_MouseDown);

				if(item is ToolStripMenuItem)
					RemoveEvents(((ToolStripMenuItem)item).DropDownItems);
			}
		}

		#region Event Callback
		protected void OnToolbar_DragEnter(object sender, DragEventArgs e)
		{
			if(e.Data.GetDataPresent(m_MenuDataFormat, true) ||
				e.Data.GetDataPresent(m_ToolDataFormat, true) ||
				e.Data.GetDataPresent(m_ToolSeparatorDataFormat, true))
				e.Effect = DragDropEffects.Copy;
		}

		protected void OnToolbar_DragDrop(object sender, DragEventArgs e)
		{
			if(e.Data.GetDataPresent(m_MenuDataFormat, false))
			{
				ToolStripMenuItem item	= e.Data.GetData(m_MenuDataFormat, true) as ToolStripMenuItem;
				bool found	= false;
				// Duplicates are found by Text, so a menu item whose text already appears on the
				// toolbar is not added again.
				foreach(ToolStripItem i in m_Tool.Items)
				{
					if(i.Text == item.Text)
					{
						found	= true;
						break;
					}
				}

				if(!found)
					m_Tool.Items.Add(CreateToolButton(item));
			}
			else if( e.Data.GetDataPresent(m_ToolDataFormat, true) ||
					 e.Data.GetDataPresent(m_ToolSeparatorDataFormat, true))
			{
				ToolStripItem item	= e.Data.GetData(m_ToolDataFormat, false) as ToolStripItem;
				if(item == null) item	= e.Data.GetData(m_ToolSeparatorDataFormat, false) as ToolStripItem;

				if(item != null)
				{
					// e.X and e.Y are screen coordinates and must be converted before hit-testing
					// the toolbar.
					Point p	= m_Tool.PointToClient(new Point(e.X, e.Y));
					ToolStripItem target	= m_Tool.GetItemAt(p.X, p.Y);

					int targetIndex	= m_Tool.Items.IndexOf(target);
					int itemIndex	= m_Tool.Items.IndexOf(item);
					// When the dragged item sits before the target, the index is lowered by one,
					// since the target's slot shifts once the item leaves. For example, item 1
					// dropped on item 4 is inserted at 3. A drop over no item inserts before the
					// last item.
					if(targetIndex >= 0)
						m_Tool.Items.Insert(itemIndex < targetIndex?(targetIndex - 1):targetIndex, item);
					else
						m_Tool.Items.Insert(m_Tool.Items.Count - 1, item);
				}
			}
		}

		protected void OnMenu_DragDrop(object sender, DragEventArgs e)
		{
			if(e.Data.GetDataPresent(m_ToolDataFormat, false))
			{
				ToolStripItem item	= e.Data.GetData(m_ToolDataFormat, true) as ToolStripItem;
				// Only buttons whose DoubleClickEnabled is false are removed.
				if(item != null && !item.DoubleClickEnabled)
					m_Tool.Items.Remove(item);
			}
		}
		#endregion

		/// <summary>
		/// The button keeps the source's Name, so Load can later find the menu item again. Copying
		/// the source's handler list makes the button's Click run the menu item's handlers.
		/// </summary>
		protected ToolStripButton CreateToolButton(ToolStripItem item)
		{
			ToolStripButton button	= new ToolStripButton();
			button.Name	= item.Name;
			button.Text	= item.Text;
			button.Tag	= item.Tag;
			GetEventHandlerList(button).AddHandlers(GetEventHandlerList(item));

			return button;
		}

		protected static System.ComponentModel.EventHandlerList GetEventHandlerList(IComponent component)
		{
			// Reads the non-public Events property of the component through reflection.
			return (EventHandlerList)component.GetType().GetProperty("Events",
				 BindingFlags.NonPublic | BindingFlags.Instance).GetValue(component, null);
		}

		protected void OnTooItem_MouseDown(object sender, MouseEventArgs e)
		{
			m_Tool.DoDragDrop(sender, DragDropEffects.Copy);
		}

		public void Save()
		{
			try
			{
				// A missing collection is created so the first save has somewhere to go.
				CStringCollection list	= CDataSet.DataSet.SystemSettings["TOOLCONFIG"];
				if(list == null) list	= CDataSet.DataSet.SystemSettings.Add("TOOLCONFIG", new CStringCollection());

				StringBuilder stringBuilder	= new StringBuilder(256);
				for(int i = 0; i < m_Tool.Items.Count; i ++)
				{
					// Every name is followed by ';', so "New;Open;" ends in an empty piece. Load
					// therefore skips the last split element and needs at least two pieces.
					stringBuilder.Append(m_Tool.Items[i].Name);
					stringBuilder.Append(";");
				}

				list.Add(ID, stringBuilder.ToString());
				CDataSet.DataSet.SystemSettings.SaveToDefault();
			}
			catch { }
		}

		public void SetToDefault()
		{
			try
			{
				CStringCollection list	= CDataSet.DataSet.SystemSettings["TOOLCONFIG"];
				if(list == null) return;

				// Only the stored entry is removed, and the toolbar itself is left as it is.
				if(String.IsNullOrEmpty(list[ID])) return;

				list.Remove(ID);
				CDataSet.DataSet.SystemSettings.SaveToDefault();
			}
			catch { }
		}

		public void Load()
		{
			try
			{
				CStringCollection list	= CDataSet.DataSet.SystemSettings["TOOLCONFIG"];
				if(list == null) return;

				string format	= list[ID];
				if(String.IsNullOrEmpty(format)) return;

				string[] itemList	= format.Split(';');
				if(itemList.Length < 2) return;

				// Existing toolbar items are keyed by Name, so they are reused rather than
				// recreated.
				CCollectionBase mainItems	= new CCollectionBase();		// all tool items in palette
				for(int i = 0; i < m_Tool.Items.Count; i ++)
					mainItems.Add(m_Tool.Items[i].Name, m_Tool.Items[i]);

				CCollectionBase popItems	= new CCollectionBase();
				AddMenuItem(popItems, m_Menu.Items);

				m_Tool.SuspendLayout();
				// Clearing first means any current item not named in the saved list leaves the
				// toolbar, and the order follows the saved string.
				m_Tool.Items.Clear();

				for(int i = 0; i < itemList.Length - 1; i ++)
				{
					ToolStripItem item	= (ToolStripItem)mainItems[itemList[i]];
					if(item != null)
					{
						m_Tool.Items.Add(item);
					}
					else
					{
						// A name that is not a toolbar item but is a menu item becomes a new
						// button. A name found in neither is skipped.
						item	= (ToolStripItem)popItems[itemList[i]];
						if(item != null)
						{
							m_Tool.Items.Add(CreateToolButton(item));
						}
					}
				}

				m_Tool.ResumeLayout();
			}
			catch { }
		}

		/// <summary>
		/// Collects only ToolStripMenuItems, recursing into their drop-downs, so separators and
		/// other item types are never turned into buttons.
		/// </summary>
		private void AddMenuItem(CCollectionBase list, ToolStripItemCollection items)
		{
			if(items.Count == 0) return;

			foreach(ToolStripItem item in items)
			{
				if(item is ToolStripMenuItem)
				{
					list.Add(item.Name, item);
					AddMenuItem(list, ((ToolStripMenuItem)item).DropDownItems);
				}
			}
		}
	}
}
