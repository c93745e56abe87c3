/*
 * Reads and writes XML files for setpoint sets, settings groups and generic keyed object
 * collections, optionally encrypting each file with DES keyed from a password. Every file method
 * builds its stream through CreateEncryptWriter or CreateDecryptReader, then either walks an
 * XmlDocument (loading) or emits elements through an XmlTextWriter (saving). A setpoint set is
 * written as a SETPOINTS root holding a settings element and one SPs element per group, and
 * LoadSetpointDatabase rebuilds it, linking neighbouring setpoints and deriving register numbers.
 * The static OnParseObjectsFromNode and OnWriteObjectsToFile hooks let callers handle extra
 * elements, and several methods clear them after use, so they must be set again before each load
 * or save.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using Setpoint;
using System.Xml;
using System.IO;
using System.Globalization;
using static DeviceDataSet.CDeviceControl;

namespace DeviceDataSet
{
	/// <summary>
	/// Provide xml file read/write methods for setpoints, archives.
	/// </summary>
	public class CArchive
	{
		//
		// Define the handler variable for the delegation mechanism.
		//
		public delegate bool Delegate_ParseXMLDocument(XmlDocument document);
		/// <summary>
		/// Node-level parser hook type: receives one element the built-in parsers do not recognise
		/// and returns false to abort the load.
		/// </summary>
		public delegate bool Delegate_ParseXMLNode(XmlNode node);
		/// <summary>
		/// Writer hook type: receives the open writer so a caller can append its own elements at
		/// the current position.
		/// </summary>
		public delegate bool Delegate_WriteXMLFile(XmlTextWriter writer);

		/// <summary>
		/// Consulted by LoadSetpointDatabase for unknown children of SETPOINTS and by InputObjects
		/// for unknown element names. LoadSetpointsSet, LoadSetpointsSetFromString and the
		/// LoadObjects family set it back to null once parsing has run, so it covers a single load.
		/// </summary>
		public static Delegate_ParseXMLNode OnParseObjectsFromNode = null;
		/// <summary>
		/// The SaveSetpointsSet overloads call it once just before closing the root and then clear
		/// it. OutputObjects calls it for every item of an unhandled type, and SaveObjects clears
		/// it afterwards.
		/// </summary>
		public static Delegate_WriteXMLFile OnWriteObjectsToFile = null;

		/// <summary>
		/// Password for settings files, object files and the readInAllPoints and lookup helpers.
		/// </summary>
		private static string m_SettingPassWord = "CHANGEME";
		public static string SettingFilePassWord
		{
			get { return m_SettingPassWord; }
			set { m_SettingPassWord = value; }
		}
		/// <summary>
		/// Password used by LoadSetpointsSet and every SaveSetpointsSet overload.
		/// </summary>
		private static string m_SetpointPassWord = "CHANGEME";
		public static string SetpointFilePassWord
		{
			get { return m_SetpointPassWord; }
			set { m_SetpointPassWord = value; }
		}
		/// <summary>
		/// Replaced with a fresh Informations collection each time readInAllPoints meets a PRi
		/// element.
		/// </summary>
		public static Informations getinfo;

		/// <summary>
		/// Parse the xml file to the XML document and parse the document using the delegate method 
		/// given. This is a general method to parse xml object from file whatever type it is because the 
		/// parsing method is given by caller.
		/// </summary>
		public static bool ParseXMLFromFile(string fileName, string password, Delegate_ParseXMLDocument parseMethod)
		{
			// fs is only assigned when the password selects the decrypting path; for a plain file
			// the XmlTextReader opens and owns the file itself.
			FileStream fs = null;
			try
			{
				XmlTextReader reader = CreateDecryptReader(fileName, password, ref fs);
				XmlDocument doc = new XmlDocument();
				doc.Load(reader);
				
				// The delegate's return value becomes the result. A decryption, XML or delegate
				// exception is swallowed below and reported as false.
				bool ret = parseMethod(doc);
				// The reader sits on top of the CryptoStream, so it is closed before the
				// underlying FileStream.
				reader.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
				
				return ret;
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Loads xmlText with LoadXml and passes the document to parseMethod. Malformed text or an
		/// exception inside parseMethod yields false.
		/// </summary>
		public static bool ParseXMLFromString(string xmlText, string password, Delegate_ParseXMLDocument parseMethod)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xmlText);
				
				bool ret = parseMethod(doc);

				return ret;
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Write xml data to the xml file using the delegate method 
		/// given. This is a general method to write xml object to file whatever type it is because the 
		/// writing method is given by caller.
		/// </summary>
		public static bool WriteXmlFile(string fileName, string password, Delegate_WriteXMLFile writeMethod)
		{
			try
			{
				FileStream fs = null;
				// writeMethod must produce the whole document, including its root element, because
				// nothing else is written around it.
				XmlTextWriter writer = CreateEncryptWriter(fileName, password, ref fs);
				bool ret = writeMethod(writer);
				// Flushing and closing the writer pushes the last buffered bytes through the
				// CryptoStream, which writes its final padded block when closed. Only after that
				// is the FileStream closed.
				writer.Flush();
				writer.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
				
				return ret;
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Load setpoints from an xml document and we have already loaded an empty setpoint set using
		/// a serialized file.
		/// </summary>
		public static bool LoadSetpointsSetFromString(CSetpointsSet spsSet, string xmlSetpointsSet)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xmlSetpointsSet);
				// Fills the caller's set in place. Groups are added to whatever spsSet already
				// holds.
				LoadSetpointDatabase(doc.DocumentElement, spsSet);
				OnParseObjectsFromNode = null;
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Load setpoints from the current database and we have already loaded an empty setpoint set using
		/// a serialized file.
		/// </summary>
		public static bool LoadSetpointsSet(CSetpointsSet spsSet, string fileName)
		{
			try
			{
				FileStream fs = null;
				// Setpoint files use the setpoint password, not the settings one.
				XmlTextReader reader = CreateDecryptReader(fileName, m_SetpointPassWord, ref fs);
				XmlDocument doc = new XmlDocument();
				doc.Load(reader);
				
				// A false from LoadSetpointDatabase (wrong root or a failing hook) returns before
				// the hook is cleared.
				if (!LoadSetpointDatabase(doc.DocumentElement, spsSet))
				{
					reader.Close();
					return false;
				}
				OnParseObjectsFromNode = null;

				reader.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Save setpoints to the current database and we have already loaded an empty setpoint set using
		/// a serialized file.
		/// </summary>
		public static bool SaveSetpointsSet(CSetpointsSet spsSet, string fileName)
		{
			try
			{
				FileStream fs = null;
				XmlTextWriter writer = CreateEncryptWriter(fileName, m_SetpointPassWord, ref fs);
				// File layout: SETPOINTS root with an ID attribute, then the settings element,
				// then one SPs element per group in index order, then anything the hook writes.
				writer.WriteStartElement("SETPOINTS");
				writer.WriteAttributeString("ID", spsSet.ID);

				OutputSettings(writer, spsSet.Settings);

				for (int i = 0; i < spsSet.Count; i++)
				{
					OutputSetpointsDetail(writer, spsSet[i]);
				}

				// The hook writes inside the SETPOINTS root because the root's end element comes
				// after it.
				if (OnWriteObjectsToFile != null)
				{
					OnWriteObjectsToFile(writer);
					OnWriteObjectsToFile = null;
				}

				writer.WriteEndElement();
				writer.Flush();
				writer.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Like the two-argument overload, but a non-empty savedFunctions list restricts output to
		/// the named groups, in list order.
		/// </summary>
		public static bool SaveSetpointsSet(CSetpointsSet spsSet, string fileName, CStringCollection savedFunctions)
		{
			try
			{
				CSetpoints sps;
				FileStream fs = null;
				XmlTextWriter writer = CreateEncryptWriter(fileName, m_SetpointPassWord, ref fs);
				writer.WriteStartElement("SETPOINTS");
				writer.WriteAttributeString("ID", spsSet.ID);

				OutputSettings(writer, spsSet.Settings);

				if (savedFunctions == null || savedFunctions.Count == 0)
				{
					for (int i = 0; i < spsSet.Count; i++)
					{
						OutputSetpointsDetail(writer, spsSet[i]);
					}
				}
				else
				{
					for (int i = 0; i < savedFunctions.Count; i++)
					{
						// A name whose lookup yields null is skipped silently, so unknown names
						// never fail the save.
						sps = spsSet[savedFunctions[i]];
						if (sps != null)
							OutputSetpointsDetail(writer, sps);
					}
				}

				if (OnWriteObjectsToFile != null)
				{
					OnWriteObjectsToFile(writer);
					OnWriteObjectsToFile = null;
				}

				writer.WriteEndElement();
				writer.Flush();
				writer.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same as the CStringCollection overload, except that the root ID can be overridden by the
		/// device's firmware context tag.
		/// </summary>
		public static bool SaveSetpointsSet(CSetpointsSet spsSet, string fileName, string[] savedFunctions)
		{
			try
			{
				CSetpoints sps;
				FileStream fs = null;
				XmlTextWriter writer = CreateEncryptWriter(fileName, m_SetpointPassWord, ref fs);
				writer.WriteStartElement("SETPOINTS");
				// When DeviceControl.FirmwareVersionContextTag equals one of two specific tags, a
				// fixed ID is written instead of spsSet.ID. Any other tag keeps the set's own ID.
				if (DeviceControl.FirmwareVersionContextTag == "74.001")
					writer.WriteAttributeString("ID", "45");
				else if (DeviceControl.FirmwareVersionContextTag == "85.001")
					writer.WriteAttributeString("ID", "47");
				else
					writer.WriteAttributeString("ID", spsSet.ID);

				OutputSettings(writer, spsSet.Settings);

				if (savedFunctions == null || savedFunctions.Length == 0)
				{
					for (int i = 0; i < spsSet.Count; i++)
					{
						OutputSetpointsDetail(writer, spsSet[i]);
					}
				}
				else
				{
					for (int i = 0; i < savedFunctions.Length; i++)
					{
						sps = spsSet[savedFunctions[i]];
						if (sps != null)
							OutputSetpointsDetail(writer, sps);
					}
				}

				if (OnWriteObjectsToFile != null)
				{
					OnWriteObjectsToFile(writer);
					OnWriteObjectsToFile = null;
				}

				writer.WriteEndElement();
				writer.Flush();
				writer.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Save setting information defined by external settings.
		/// </summary>
		public static bool SaveSettings(string fileName, CSettings settings)
		{
			try
			{
				FileStream fs = null;
				
				XmlTextWriter writer = CreateEncryptWriter(fileName, m_SettingPassWord, ref fs);
				OutputSettings(writer, settings);
				writer.Flush();
				writer.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Load setting information for a given setting instance.
		/// </summary>
		public static bool LoadSettings(string fileName, CSettings settings)
		{
			try
			{
				FileStream fs = null;
				// Decrypts with the settings password, which must match the one used by
				// SaveSettings.
				XmlTextReader reader = CreateDecryptReader(fileName, m_SettingPassWord, ref fs);
				XmlDocument doc = new XmlDocument();
				doc.Load(reader);

				XmlElement root = doc.DocumentElement;
				// The file is rejected unless its root name equals settings.SettingType and its
				// first attribute (the ID written by OutputSettings) equals settings.ID. Both
				// checks return false before any value is read.
				if (root.Name.Trim() != settings.SettingType) return false;
				if (root.Attributes[0].Value.Trim() != settings.ID) return false;
				// Merges into the existing settings: groups already present are reused and keep
				// their other entries.
				InputSettings(root.ChildNodes, settings);

				reader.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Read the setpoints value from node in the database and load them to the device and 
		/// read the values from the device. Each setpoint in the database will be loaded individually.
		/// </summary>
		protected static bool LoadSetpointsValue(CDeviceBase device, XmlNode node, CSetpoints sps)
		{
			// Each child element carries the setpoint ID in its first attribute and an integer
			// value in its second. IDs missing from sps are handed to the device. A true answer
			// skips the element, while a false answer stops the loop and returns false, leaving
			// earlier setpoints already loaded.
			foreach (XmlNode item in node.ChildNodes)
			{
				string ID = item.Attributes[0].Value.Trim();
				CSetpoint sp = sps[ID];
				if (sp == null)
				{
					if (device.On_QueryUndefinedSetpoint(sps, ID)) continue;
					return false;
				}
				
				// int.Parse throws on an empty or non-numeric value, and that exception reaches
				// the caller.
				sp.LoadFromDevice(int.Parse(item.Attributes[1].Value));
			}

			return true;
		}

		/// <summary>
		/// Load the XML formatted setpoint database to the setpoints.
		/// </summary>
		public static bool LoadSetpointDatabase(XmlNode root, CSetpointsSet spsSet)
		{
			try
			{
				// Only a SETPOINTS root is accepted. Its first attribute becomes the set ID.
				if (root.Name != "SETPOINTS") return false;

				spsSet.ID = root.Attributes[0].Value.Trim();

				String strKey;
				foreach (XmlNode item in root.ChildNodes)
				{
					if (item.Name == "SPs")
					{
						strKey = item.Attributes[0].Value.Trim();
						// Each SPs element becomes a new group keyed and identified by its trimmed
						// first attribute, with Parent pointing back to the set.
						CSetpoints sps = spsSet.Add(strKey, new CSetpoints());
						sps.Parent = spsSet;
						sps.ID = strKey;

						CSetpoint cspPreview = null;
						foreach (XmlNode unit in item.ChildNodes)
						{
							// Attribute positions follow OutputSetpointsToWriter: ID, V, REG, MIN,
							// MAX, SCA, INC, TYP, ALT, A, and an optional description.
							strKey = unit.Attributes[0].Value;
							CSetpoint cp = sps.Add(strKey, new CSetpoint());
							GetSetpointFromNode(cp, unit);
							// Registers are only derived for the detailed format, which has more
							// than two attributes. An empty REG means one past the previous
							// setpoint: previous 100 with REG "" gives 101, while REG "120" gives
							// 120. The first setpoint of a group has no predecessor, so its REG is
							// parsed directly and must not be empty.
							if (unit.Attributes.Count > 2)
							{
								if (cspPreview != null)
								{
									cspPreview.Next = cp;
									cp.Register = unit.Attributes[2].Value.Length < 1 ? cspPreview.Register + 1 : int.Parse(unit.Attributes[2].Value);
								}
								else
								{
									cp.Register = int.Parse(unit.Attributes[2].Value);
								}
							}
							else if (cspPreview != null)
							{
								cspPreview.Next = cp;
							}
							// Previous and Next form a doubly linked chain in document order
							// within the group. The first setpoint's Previous is null.
							cp.Previous = cspPreview;
							cspPreview = cp;

							//
							// Check if current setpoint has attached sub-setpoints
							//
							if (unit.ChildNodes.Count > 0)
							{
								cp.Setpoints = new CSetpoints();
								// Any exception while reading sub-setpoints is swallowed. Children
								// added before it remain, and loading continues with the next
								// setpoint.
								try
								{
									for (int j = 0; j < unit.ChildNodes.Count; j++)
									{
										CSetpoint cpSub = new CSetpoint();
										GetSetpointFromNode(cpSub, unit.ChildNodes[j]);
										cpSub.Register = cp.Register;
										cp.Setpoints.Add(cpSub.AlternateName, cpSub);
									}
								}
								catch { }
							}
						}
					}
					else if (item.Name == "SETTING")
					{
						// A SETTING element merges its groups into the set's own settings through
						// InputSettings.
						InputSettings(item.ChildNodes, spsSet.Settings);
					}
					else if (OnParseObjectsFromNode != null && !OnParseObjectsFromNode(item))
					{
						return false;
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Get the attribute file from the given node.
		/// </summary>
		protected static void GetSetpointFromNode(CSetpoint sp, XmlNode node)
		{
			// Reads attributes by position, never by name. An empty value takes the same default
			// that the writer omits: V 0, MIN 0, MAX 65535, SCA 1, INC 1, A 0. For example, MAX ""
			// becomes 65535. REG at position 2 is left to the caller.
			sp.ID = node.Attributes[0].Value;
			sp.InitValue(node.Attributes[1].Value.Length < 1 ? 0 : int.Parse(node.Attributes[1].Value));
			if (node.Attributes.Count > 2)
			{
				sp.Min = node.Attributes[3].Value.Length < 1 ? 0 : int.Parse(node.Attributes[3].Value);
				sp.Max = node.Attributes[4].Value.Length < 1 ? 65535 : int.Parse(node.Attributes[4].Value);
				sp.Scale = node.Attributes[5].Value.Length < 1 ? 1 : int.Parse(node.Attributes[5].Value);
				sp.Increment = node.Attributes[6].Value.Length < 1 ? 1 : int.Parse(node.Attributes[6].Value);
				sp.Type = node.Attributes[7].Value.Trim();
				sp.AlternateName = node.Attributes[8].Value.Trim();
				sp.Attribute = node.Attributes[9].Value.Length < 1 ? 0 : int.Parse(node.Attributes[9].Value);
				if (node.Attributes.Count > 10)
					sp.Description = node.Attributes[10].Value;
			}
		}

		//
		// For LVL3 setpoints, we still use the setpnts.xml file. And all the setpoints are grouped under
		// a element named SPS and with only ID and V attributes.
		//
		public static void OutputSetpointsSummary(XmlTextWriter writer, CSetpoints sps)
		{
			// Writes the compact form with only ID and V per setpoint. A zero value is written as
			// an empty V.
			writer.WriteStartElement("SPs");
			writer.WriteAttributeString("ID", sps.ID);

			for (int i = 0; i < sps.Count; i++)
			{
				CSetpoint sp = sps[i];
				writer.WriteStartElement("SP");
				writer.WriteAttributeString("ID", sp.ID);
				writer.WriteAttributeString("V", sp.Value == 0 ? "" : sp.Value.ToString());
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		//
		// For full setpoint downlaod/upload, the setpoint set is represented by a set of SP subelements.
		// and each of the setpoint element has subelements of ID, V,...
		public static void OutputSetpointsDetail(XmlTextWriter writer, CSetpoints sps)
		{
			// Writes each setpoint with all its attributes. Each SP element is left open so its
			// sub-setpoints nest inside it, matching how LoadSetpointDatabase reads them as child
			// nodes.
			writer.WriteStartElement("SPs");
			writer.WriteAttributeString("ID", sps.ID);

			for (int i = 0; i < sps.Count; i++)
			{
				CSetpoint sp = sps[i];
				OutputSetpointsToWriter(sp, writer);
				if (sp.Setpoints != null)
				{
					foreach (CSetpoint cp in sp.Setpoints)
					{
						OutputSetpointsToWriter(cp, writer);
						// Closes a sub-setpoint's SP element, which OutputSetpointsToWriter leaves
						// open.
						writer.WriteEndElement();
					}
				}
				// Closes the parent SP element only after its sub-setpoints have been written
				// inside it.
				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			// Marks the group unchanged once its elements have been handed to the writer.
			sps.IsSetpointChanged = false;
		}

		/// <summary>
		/// Opens an SP element and writes its attributes but does not close it. Every caller must
		/// issue the matching WriteEndElement.
		/// </summary>
		protected static void OutputSetpointsToWriter(CSetpoint sp, XmlTextWriter writer)
		{
			writer.WriteStartElement("SP");
			writer.WriteAttributeString("ID", sp.ID);
			writer.WriteAttributeString("V", sp.Value == 0 ? "" : sp.Value.ToString());
			// REG is left empty when the register is exactly one above the previous setpoint's.
			// For example, 100 then 101 writes "", while 100 then 105 writes "105". A setpoint
			// without a predecessor always writes its register.
			if(sp.Previous != null)
				writer.WriteAttributeString("REG", (sp.Register - sp.Previous.Register == 1) ? "" : sp.Register.ToString());
			else
				writer.WriteAttributeString("REG", sp.Register.ToString());
			// Each default (MIN 0, MAX 65535, SCA 1, INC 1, A 0) is written as an empty string,
			// and GetSetpointFromNode maps the empty string back to the same default.
			writer.WriteAttributeString("MIN", sp.Min == 0 ? "" : sp.Min.ToString());
			writer.WriteAttributeString("MAX", sp.Max == 65535 ? "" : sp.Max.ToString());
			writer.WriteAttributeString("SCA", sp.Scale == 1 ? "" : sp.Scale.ToString());
			writer.WriteAttributeString("INC", sp.Increment == 1 ? "" : sp.Increment.ToString());
			writer.WriteAttributeString("TYP", sp.Type);
			writer.WriteAttributeString("ALT", sp.AlternateName);
			writer.WriteAttributeString("A", sp.Attribute == 0 ? "" : sp.Attribute.ToString());
			
		}
		
		/// <summary>
		/// Output the setting assembly according to the given setting class definition.
		/// The output formatted XML looks like STRING collection which has STR subnodes and STRING
		/// keys.
		/// </summary>
		/// <param name="writer">Referenced xmlwriter object</param>
		/// <param name="settings">Setting object including data to write </param>
		public static void OutputSettings(XmlTextWriter writer, CSettings settings)
		{
			// Writes one element named by SettingType, or SETTING when that is null. It holds one
			// SETs element per group, and each group holds STR elements with ID and V attributes.
			writer.WriteStartElement(settings.SettingType == null ? "SETTING" : settings.SettingType);
			writer.WriteAttributeString("ID", settings.ID == null ? "" : settings.ID);
			for (int i = 0; i < settings.Count; i++)
			{
				CStringCollection group = settings[i];
				writer.WriteStartElement("SETs");
				writer.WriteAttributeString("ID", settings.GetKey(i));
				for (int j = 0; j < group.Count; j++)
				{
					writer.WriteStartElement("STR");
					writer.WriteAttributeString("ID", group.GetKey(j));
					writer.WriteAttributeString("V", group[j]);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Input the setting assembly from the xml node data.
		/// This parse procedure is not so quick.
		/// </summary>
		public static void InputSettings(XmlNodeList collection, CSettings settings)
		{
			// Each child's first attribute is the group key. An existing group with that key is
			// reused, otherwise a new one is added. Each STR child's first and second attributes
			// are trimmed and added as key and value.
			foreach (XmlNode item in collection)
			{
				string strKey = item.Attributes[0].Value.Trim();
				CStringCollection group = settings[strKey];
				if (group == null) group = settings.Add(strKey, new CStringCollection());
				foreach (XmlNode subItem in item.ChildNodes)
				{
					group.Add(subItem.Attributes[0].Value.Trim(), subItem.Attributes[1].Value.Trim());
				}
			}
		}

		public static bool SaveObjects(string fileName, CCollectionBase objects, string type, string id)
		{
			try
			{
				FileStream fs = null;
				// Object files share the settings password. The root element is named by type and
				// carries id, which the LoadObjects overloads check or return.
				XmlTextWriter writer = CreateEncryptWriter(fileName, m_SettingPassWord, ref fs);
				OutputObjects(writer, type, id, objects);
				OnWriteObjectsToFile = null;
				writer.Flush();
				writer.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool LoadObjects(string fileName, CCollectionBase objects, string type, string id)
		{
			try
			{
				FileStream fs = null;
				XmlTextReader reader = CreateDecryptReader(fileName, m_SettingPassWord, ref fs);
				XmlDocument doc = new XmlDocument();
				doc.Load(reader);

				XmlElement root = doc.DocumentElement;
				// Rejects the file unless both the root name and its first attribute match the
				// expected type and id.
				if (root.Name.Trim() != type) return false;
				if (root.Attributes[0].Value.Trim() != id) return false;
				InputObjects(root.ChildNodes, objects);
				OnParseObjectsFromNode = null;

				reader.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool LoadObjects(string fileName, CCollectionBase objects, string type, ref string id)
		{
			try
			{
				FileStream fs = null;
				XmlTextReader reader = CreateDecryptReader(fileName, m_SettingPassWord, ref fs);
				XmlDocument doc = new XmlDocument();
				doc.Load(reader);

				XmlElement root = doc.DocumentElement;
				if (root.Name.Trim() != type) return false;
				// Only the root name is checked. The stored ID is returned through id.
				id = root.Attributes[0].Value.Trim();
				InputObjects(root.ChildNodes, objects);
				OnParseObjectsFromNode = null;

				reader.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool LoadObjects(string fileName, CCollectionBase objects, ref string type, ref string id)
		{
			try
			{
				FileStream fs = null;
				XmlTextReader reader = CreateDecryptReader(fileName, m_SettingPassWord, ref fs);
				XmlDocument doc = new XmlDocument();
				doc.Load(reader);

				XmlElement root = doc.DocumentElement;
				// Accepts any root and returns its name and ID to the caller.
				type = root.Name.Trim();
				id = root.Attributes[0].Value.Trim();
				InputObjects(root.ChildNodes, objects);
				OnParseObjectsFromNode = null;

				reader.Close();

				if (fs != null)
				{
					fs.Close();
					fs = null;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool LoadObjectsFromString(string textObjects, CCollectionBase objects, string type, string id)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(textObjects);

				// Same checks as the file-based LoadObjects, applied to XML text without any
				// decryption.
				XmlElement root = doc.DocumentElement;
				if (root.Name.Trim() != type) return false;
				if (root.Attributes[0].Value.Trim() != id) return false;
				InputObjects(root.ChildNodes, objects);
				OnParseObjectsFromNode = null;
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Chooses an element per item from its runtime type: STR, STRs, INT, INTs, FLOAT, FLOATs
		/// or BYTEs, with nested CCollectionBase items written recursively as SETs. Each element's
		/// ID attribute is the item's key.
		/// </summary>
		protected static void OutputObjects(XmlTextWriter writer, string type, string id, CCollectionBase objects)
		{
			writer.WriteStartElement(type);
			writer.WriteAttributeString("ID", id);
			for (int i = 0; i < objects.Count; i++)
			{
				object oj = objects[i];
				if (oj is string)
				{
					writer.WriteStartElement("STR");
					writer.WriteAttributeString("ID", objects.GetKey(i));
					writer.WriteAttributeString("V", (string)oj);
					writer.WriteEndElement();
				}
				else if (oj is string[])
				{
					writer.WriteStartElement("STRs");
					writer.WriteAttributeString("ID", objects.GetKey(i));
					string[] array = (string[])oj;
					for (int j = 0; j < array.Length; j++)
					{
						writer.WriteAttributeString("S" + j.ToString(), array[j]);
					}
					writer.WriteEndElement();
				}
				else if (oj is int)
				{
					writer.WriteStartElement("INT");
					writer.WriteAttributeString("ID", objects.GetKey(i));
					writer.WriteAttributeString("V", ((int)oj).ToString());
					writer.WriteEndElement();
				}
				else if (oj is int[])
				{
					writer.WriteStartElement("INTs");
					writer.WriteAttributeString("ID", objects.GetKey(i));
					int[] array = (int[])oj;
					for (int j = 0; j < array.Length; j++)
					{
						writer.WriteAttributeString("I" + j.ToString(), array[j].ToString());
					}
					writer.WriteEndElement();
				}
				else if (oj is float)
				{
					writer.WriteStartElement("FLOAT");
					writer.WriteAttributeString("ID", objects.GetKey(i));
					// The "g" format uses the current culture, and float.Parse on load does the
					// same, so both sides must run under the same culture.
					writer.WriteAttributeString("V", ((float)oj).ToString("g"));
					writer.WriteEndElement();
				}
				else if (oj is float[])
				{
					writer.WriteStartElement("FLOATs");
					writer.WriteAttributeString("ID", objects.GetKey(i));
					float[] array = (float[])oj;
					for (int j = 0; j < array.Length; j++)
					{
						writer.WriteAttributeString("I" + j.ToString(), array[j].ToString("g"));
					}
					writer.WriteEndElement();
				}
				else if (oj is byte[])
				{
					writer.WriteStartElement("BYTEs");
					writer.WriteAttributeString("ID", objects.GetKey(i));
					byte[] bytes = (byte[])oj;
					String strBytes = "";
					for (int j = 0; j < bytes.Length; j++)
					{
						// Each byte becomes two uppercase hex digits: {0x0A, 0xFF} is written as
						// "0AFF".
						strBytes += bytes[j].ToString("X2");
					}
					writer.WriteAttributeString("V", strBytes);
					writer.WriteEndElement();
				}
				else if (oj is CCollectionBase)
				{
					OutputObjects(writer, "SETs", objects.GetKey(i), (CCollectionBase)oj);
				}
				else if (OnWriteObjectsToFile != null)
				{
					OnWriteObjectsToFile(writer);
				}
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Reverses OutputObjects. Each element's first attribute is the key, and the element name
		/// selects how the remaining attributes are parsed. An unknown name with no hook returns
		/// false, leaving items added so far in place.
		/// </summary>
		public static bool InputObjects(XmlNodeList collection, CCollectionBase objects)
		{
			foreach (XmlNode item in collection)
			{
				String strKey = item.Attributes[0].Value.Trim();
				switch (item.Name)
				{
					case "SETs":
						{
							if (item.ChildNodes == null) continue;
							// An existing nested collection with the same key is reused, so
							// loading merges into it.
							CCollectionBase group = (CCollectionBase)objects[strKey];
							if (group == null) group = (CCollectionBase)objects.Add(strKey, new CCollectionBase());
							InputObjects(item.ChildNodes, group);
						}
						break;
					case "STRs":
						{
							// Array length is the attribute count minus the ID. For example, ID,
							// S0 and S1 give a two-element array.
							string[] v = new string[item.Attributes.Count - 1];
							for (int i = 0; i < v.Length; i++)
							{
								v[i] = item.Attributes[i + 1].Value.Trim();
							}
							objects.Add(strKey, v);
						}
						break;
					case "STR":
						objects.Add(strKey, item.Attributes[1].Value.Trim());
						break;
					case "INT":
						objects.Add(strKey, int.Parse(item.Attributes[1].Value));
						break;
					case "INTs":
						{
							int[] v = new int[item.Attributes.Count - 1];
							for (int i = 0; i < v.Length; i++)
							{
								v[i] = int.Parse(item.Attributes[i + 1].Value);
							}
							objects.Add(strKey, v);
						}
						break;
					case "FLOAT":
						objects.Add(strKey, float.Parse(item.Attributes[1].Value));
						break;
					case "FLOATs":
						{
							float[] v = new float[item.Attributes.Count - 1];
							for (int i = 0; i < v.Length; i++)
							{
								v[i] = float.Parse(item.Attributes[i + 1].Value);
							}
							objects.Add(strKey, v);
						}
						break;
					case "BYTEs":
						{
							// Every two hex characters make one byte: "0AFF" gives {0x0A, 0xFF}.
							// With an odd length, integer division drops the trailing character.
							byte[] v = new byte[item.Attributes[1].Value.Length / 2];
							for (int i = 0; i < v.Length; i++)
							{
								v[i] = byte.Parse(item.Attributes[1].Value.Substring(i * 2, 2), NumberStyles.HexNumber);
							}
							objects.Add(strKey, v);
						}
						break;
					default:
						// Unknown element names are passed to the hook, and a false answer stops
						// the whole parse.
						if (OnParseObjectsFromNode != null)
						{
							if (!OnParseObjectsFromNode(item)) return false;
							break;
						}
						return false;
				}
			}

			return true;
		}
		/// <summary>
		/// Create text writer with encryption supporting.
		/// </summary>
		/// <param name="fileName">Name of the file to be written</param>
		/// <param name="passWord">Password used to encrypt the file</param>
		/// <param name="fs">FileStream to be used for the text writer</param>
		/// <returns></returns>
		public static XmlTextWriter CreateEncryptWriter(string fileName, string passWord, ref FileStream fs)
		{
			try
			{
				XmlTextWriter writer;
				// A password of five or more characters selects DES encryption, with the ASCII
				// bytes of the password used as both key and IV. DES requires eight-byte keys and
				// IVs, so other lengths make these assignments throw. Shorter or null passwords
				// write plain XML straight to fileName.
				if (passWord != null && passWord.Length >= 5)
				{
					// FileMode.Create replaces any existing file.
					fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
					DESCryptoServiceProvider dset = new DESCryptoServiceProvider();
					dset.Key = System.Text.Encoding.ASCII.GetBytes(passWord);
					dset.IV = System.Text.Encoding.ASCII.GetBytes(passWord);
					// fs is handed back to the caller, who must close it after the writer. On the
					// plain path fs stays null.
					writer = new XmlTextWriter(new CryptoStream(fs, dset.CreateEncryptor(), CryptoStreamMode.Write), System.Text.Encoding.UTF8);
				}
				else
				{
					writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
				}
				// Output is indented by two spaces.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				return writer;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Create text reader with decryption supporting.
		/// </summary>
		/// <param name="fileName">Name of the file to be read</param>
		/// <param name="passWord">Password to decrypt the file</param>
		/// <param name="fs">FileStream to be used for the text reader</param>
		/// <returns></returns>
		public static XmlTextReader CreateDecryptReader(string fileName, string passWord, ref FileStream fs)
		{
			try
			{
				// Passwords of four or more characters take the decrypting path with the same
				// key-and-IV scheme as the writer. Shorter or null passwords read the file as
				// plain XML.
				if (passWord != null && passWord.Length >= 4)
				{
					fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
					DESCryptoServiceProvider desdec = new DESCryptoServiceProvider();
					desdec.Key = System.Text.Encoding.ASCII.GetBytes(passWord);
					desdec.IV = System.Text.Encoding.ASCII.GetBytes(passWord);
					// fs is returned to the caller, who must close it after the reader.
					return new XmlTextReader(new CryptoStream(fs, desdec.CreateDecryptor(), CryptoStreamMode.Read));
				}
				else
				{
					return new XmlTextReader(fileName);
				}
			}
			catch
			{
				throw ;
			}
		}

		/// <summary>
		/// Load the database of a given string. This string contains the xml formatted data of
		/// table definition.
		/// </summary>
		/// <param name="xmlSetpointsSet">Source text string that contains data for a protection location with all functions</param>
		public static bool LoadTableFromString(CSetpointsSet spsSet, string xmlSetpointsSet)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xmlSetpointsSet);

				// Only XmlException is caught here. LoadTableDatabase catches its own failures and
				// reports them through its return value.
				LoadTableDatabase(doc, spsSet);
			}
			catch (System.Xml.XmlException)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Parse document to the setpoint collection
		/// </summary>
		protected static bool LoadTableDatabase(XmlDocument doc, CSetpointsSet spsSet)
		{
			try
			{
				// Requires a SETPOINTS root and takes the set ID from its first attribute. Comment
				// nodes are skipped at both levels.
				XmlElement root = doc.DocumentElement;
				if (root.Name != "SETPOINTS") return false;

				spsSet.ID = root.Attributes[0].Value.Trim();

				String strKey;
				foreach (XmlNode item in root.ChildNodes)
				{
					if (item.NodeType == XmlNodeType.Comment) continue;
					// Only the first TABLES element is processed. The method returns true right
					// after it, and returns false when no TABLES element exists.
					if (item.Name == "TABLES")
					{
						foreach (XmlNode unit in item.ChildNodes)
						{
							if (unit.NodeType == XmlNodeType.Comment) continue;
							if (unit.Name == "SPs")
							{
								//
								// We give a special setpoint for table.
								//
								strKey = unit.Attributes[0].Value.Trim();
								CSetpoints sps = spsSet.Add(strKey, new CSetpoints());
								sps.Parent = spsSet;
								sps.ID = strKey;

								CSetpoint cspPreview = null;
								foreach (XmlNode cell in unit.ChildNodes)
								{
									// Every cell must have a third (REG) attribute, because it is
									// read without checking the attribute count.
									strKey = cell.Attributes[0].Value;
									CSetpoint cp = sps.Add(strKey, new CSetpoint());
									GetSetpointFromNode(cp, cell);
									if (cspPreview != null)
									{
										cspPreview.Next = cp;
										// Unlike LoadSetpointDatabase, an explicit REG is stored
										// less one: REG "10" gives 9. An empty REG still follows
										// the previous register, so 9 then "" gives 10.
										cp.Register = cell.Attributes[2].Value.Length < 1 ? cspPreview.Register + 1 : int.Parse(cell.Attributes[2].Value) - 1;
									}
									else
									{
										cp.Register = int.Parse(cell.Attributes[2].Value) - 1;
									}
									cp.Previous = cspPreview;
									cspPreview = cp;
								}
							}
						}
						return true;
					}
				}
			}
			catch
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Collects named values from a decrypted settings-format file into loadFile. A document
		/// that fails to load shows an error box and returns with nothing added.
		/// </summary>
		protected static void readInAllPoints(string filename, Dictionary<String, Int32> loadFile)
		{
			FileStream fs = null;
			XmlReader xmlFile = CreateDecryptReader(filename, m_SettingPassWord, ref fs);
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(xmlFile);
			}
			catch
			{
				MessageBox.Show("Setpoint File is corrupt!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			int outValue;
			uint LogicLevel;
			string outPutName;
			foreach (XmlNode item in doc.DocumentElement.ChildNodes)
			{
				// A PRi element rebuilds getinfo. Each child is keyed by its second attribute,
				// which also becomes the name, and its first attribute becomes the value.
				if (item.Name == "PRi")
				{
					getinfo = new Informations();
					foreach (XmlNode unit in item.ChildNodes)
					{
						outPutName = unit.Attributes[1].Value;
						Information info = getinfo.Add(outPutName, new Information());
						info.name = unit.Attributes[1].Value;
						info.value = unit.Attributes[0].Value;
					}
				}
				else if (item.Name == "S")
				{
					// Names containing USER, except USER ACCESS CFG, are stored under the key
					// "name,value" with 0 as the value. A duplicate key is skipped. The checks
					// below still run for these names.
					if (item.Attributes[0].Value.Contains("USER") && !item.Attributes[0].Value.Contains("USER ACCESS CFG"))
					{
						try
						{
							loadFile.Add(item.Attributes[0].Value + "," + item.Attributes[1].Value, 0);
						}
						catch { continue; }
					}
					// PDC STATION NAME entries are also stored under a "name,value" key with 0.
					if (item.Attributes[0].Value.Contains("PDC STATION NAME"))
					{
						loadFile.Add(item.Attributes[0].Value + "," + item.Attributes[1].Value, 0);
					}
					else
						if (int.TryParse(item.Attributes[1].Value, out outValue))
						{
							try {
								loadFile.Add(item.Attributes[0].Value, outValue);
								continue;
							}
							catch { continue; }
						}
						else
							if (uint.TryParse(item.Attributes[1].Value, out LogicLevel))
							{
								try
								{
									loadFile.Add(item.Attributes[0].Value, (int)LogicLevel);
								}
								catch { }
							}
				}
			}
			xmlFile.Close();
            if (fs != null)
            {
                fs.Close();
                fs = null;
            }
		}


		private string m_strWorkingDirectory = "";
		public string WorkingDirectory
		{
			get { return m_strWorkingDirectory; }
			set { m_strWorkingDirectory = value; }
		}
		/// <summary>
		/// Load the xml formation setting file and return the valuse of the node looking up.
		/// </summary>
		public static string GetIndividualSetpoint(string filename, string nodename)
		{
			// Returns the second attribute of the element under SETTING, then SETs, whose first
			// attribute equals nodename exactly (case-sensitive, untrimmed). It returns an empty
			// string when nothing matches and the literal "catch" when any exception occurs.
			string retString = "";
			try
			{
				FileStream fs = null;
				XmlReader xmlFile = CreateDecryptReader(filename, m_SettingPassWord, ref fs);
				XmlDocument doc = new XmlDocument();
				doc.Load(xmlFile);
				foreach (XmlNode item in doc.DocumentElement.ChildNodes)
				{
					if (item.Name == "SETTING")
					{
						foreach (XmlNode unit in item.ChildNodes)
						{
							if (unit.Name == "SETs")
							{
								foreach (XmlNode subUnit in unit.ChildNodes)
								{
									if (subUnit.Attributes[0].Value.Equals(nodename))
									{
										retString = subUnit.Attributes[1].Value;
										// break leaves only the innermost loop, so a match in a
										// later SETs group overwrites an earlier one and the last
										// match wins.
										break;
									}
								}
							}
						}
					}
				}
				fs.Close();
			}
			catch
			{
				retString = "catch";
			}
			return retString;
		}
        /// <summary>
        /// This function is created to retrieve device name from device definition file.
        /// </summary>
        /// <param name="nodename"></param>
        /// <returns></returns>
        public static string GetIndividualDeviceName(string filename, string nodename)
        {
            // Uses the same lookup as GetIndividualSetpoint: the second attribute of the last
            // matching element under SETTING and SETs, an empty string when nothing matches, or
            // "catch" on any exception.
            string retString = "";
            try
            {
                FileStream fs = null;
                XmlReader xmlFile = CreateDecryptReader(filename, m_SettingPassWord, ref fs);
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                foreach (XmlNode item in doc.DocumentElement.ChildNodes)
                {
                    if (item.Name == "SETTING")
                    {
                        foreach (XmlNode unit in item.ChildNodes)
                        {
                            if (unit.Name == "SETs")
                            {
                                foreach (XmlNode subUnit in unit.ChildNodes)
                                {
                                    if (subUnit.Attributes[0].Value.Equals(nodename))
                                    {
                                        retString = subUnit.Attributes[1].Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                fs.Close();
            }
            catch
            {
                retString = "catch";
            }
            return retString;
        }
	}
}
