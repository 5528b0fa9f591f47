/*
 * Reads and writes the XML configuration files kept in the config folder beside the executable:
 * users, splice wall screens, saved scenes, the default scene, delay settings and protocol
 * definitions. Every method loads its file into the one shared XmlDocument, changes or reads it,
 * and writes it back if needed, so no data carries over between calls. Calls on one instance must
 * not overlap, because they all reuse doc. Errors are caught and logged, then reported as null, an
 * empty string, false or zero. Void methods report nothing.
 */
using EZSplicer.UserInterfaceLayer;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace EZSplicer.Xml
{
    public class XmlEdit
    {
        /// <summary>
        /// One User element. Each field is written to the attribute of the same name without its
        /// prefix, and the password is stored exactly as given.
        /// </summary>
        public struct USER_INFO_S
        {
            public string strUserName;
            public string strUserType;
            public string strUserPasswd;
        };

        /// <summary>
        /// One SCREEN element. The values stay strings, and GetSpliceStruct fills three of these in
        /// document order.
        /// </summary>
        public struct SPLICE_WALL_INFO_S
        {
            public string strEnable;
            public string strType;
            public string strColumn;
            public string strRow;
        };

        public struct ONE_SCENE_INFO_S
        {
            public string strScreenType;
            public string strSourceType;
            public string strSourceID;
            public string strStartPosition;
            public string strSize;
        };

        /// <summary>
        /// Writers walk stOneScenen from index 0 and stop at the first entry whose strScreenType is
        /// null. The array holds at most 220 entries, and the MarshalAs size only affects interop
        /// marshaling, not managed allocation.
        /// </summary>
        public struct SCENE_INFO_S
        {
            public string strSceneName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 220)]
            public ONE_SCENE_INFO_S[] stOneScenen;
        };

        /// <summary>
        /// Maps one Protocol element. ManyCommand and AllCommand come from the toManyCommand and
        /// toAllCommand attributes, and Type is the integer value of the Type attribute.
        /// </summary>
        public class ProtocolContent
        {
            public String Name { get; set; }
            public String Head { get; set; }
            public String Tail { get; set; }
            public String Separator { get; set; }
            public String Command  { get; set; }
            public String ManyCommand { get; set; }
            public String AllCommand { get; set; }
            public int Type { get; set; }
        }

        public static readonly ILog log = LogManager.GetLogger("XmlEdit");
        /// <summary>
        /// Each path adds a backslash-separated config subfolder to the directory that holds the
        /// executing assembly.
        /// </summary>
        private String strUserXmlPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\UserConfig.xml";
        private String strSpliceXmlPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\SpliceWall.xml";
        private String strSceneXmlPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\Scene.xml";
        private String strDefaultSceneXmlPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\DefaultScene.xml";
        private String strDelaySettingXmlPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\DelaySetting.xml";
        private String strProtocolsXmlPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\Protocols.xml";
        /// <summary>
        /// Because XmlResolver is null, Load does not fetch external DTDs or entities. Each Load
        /// replaces whatever the previous call left in this document.
        /// </summary>
        XmlDocument doc = new XmlDocument { XmlResolver = null };

        /// <summary>
        /// Finds the first Protocol whose Name equals protocolName (case-sensitive). It returns
        /// null when the file has no Protocol elements or on any error. An unknown name returns an
        /// empty object whose Name is null and Type is 0, not null.
        /// </summary>
        public ProtocolContent GetProtocolContent(String protocolName)
        {
            try
            {
                ProtocolContent protocolContent = new ProtocolContent();
                doc.Load(strProtocolsXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("Protocol");
                if (nodes.Count == 0)
                {
                    return null;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    XmlAttribute name = attrs["Name"];
                    // Protocol elements without a Name attribute are skipped here, unlike in the
                    // edit and delete methods.
                    if (name != null)
                    {
                        if (name.Value.Equals(protocolName))
                        {
                            protocolContent.Name = name.Value;
                            if (attrs["Command"] != null)
                                protocolContent.Command = attrs["Command"].Value;
                            if (attrs["toManyCommand"] != null)
                                protocolContent.ManyCommand = attrs["toManyCommand"].Value;
                            if (attrs["toAllCommand"] != null)
                                protocolContent.AllCommand = attrs["toAllCommand"].Value;
                            if (attrs["Head"] != null)
                                protocolContent.Head = attrs["Head"].Value;
                            if (attrs["Tail"] != null)
                                protocolContent.Tail = attrs["Tail"].Value;
                            if (attrs["Separator"] != null)
                                protocolContent.Separator = attrs["Separator"].Value;
                            if (attrs["Type"] != null)
                                protocolContent.Type = Convert.ToInt32(attrs["Type"].Value);
                            break;
                        }
                    }

                }
                return protocolContent;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return null;
            }
        }
        /// <summary>
        /// Appends a new Protocol element unless one with the same Name exists, and saves the file.
        /// If the file has no Protocol elements at all, it returns without adding anything, so the
        /// file must already hold at least one.
        /// </summary>
        public void AddProtocolContent(ProtocolContent protocolContent)
        {
            try
            {
                doc.Load(strProtocolsXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("Protocol");
                if (nodes.Count == 0)
                {
                    return;
                }
                foreach (XmlNode item in nodes)
                {
                  
                    XmlAttributeCollection attrs = item.Attributes;
                        // An element without a Name attribute throws a NullReferenceException
                        // here, which is logged and leaves the file unchanged.
                        if (attrs["Name"].Value.Equals(protocolContent.Name))
                            return;
                    
                }

                XmlNode root = doc.DocumentElement;

                XmlElement child = doc.CreateElement("Protocol");
                child.SetAttribute("Name", protocolContent.Name);
                // EnName gets the same value as Name, so GetProtocolName lists the new protocol
                // under one name in either language.
                child.SetAttribute("EnName", protocolContent.Name);
                child.SetAttribute("Head", protocolContent.Head);
                child.SetAttribute("Tail", protocolContent.Tail);
                child.SetAttribute("Separator", protocolContent.Separator);
                child.SetAttribute("Command", protocolContent.Command);
                child.SetAttribute("toManyCommand",protocolContent.ManyCommand);
                child.SetAttribute("toAllCommand", protocolContent.AllCommand);
                child.SetAttribute("Type", protocolContent.Type.ToString());


                root.AppendChild(child);

                doc.Save(strProtocolsXmlPath);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Overwrites the seven attributes of the first Protocol with a matching Name. EnName is
        /// left as it was.
        /// </summary>
        public void EditProtocol(ProtocolContent protocolContent)
        {
            try
            {
                doc.Load(strProtocolsXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("Protocol");
                if (nodes.Count == 0)
                {
                    return;
                }

                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    if (attrs["Name"].Value.Equals(protocolContent.Name))
                    {
                        // All seven attributes must already exist on the element. A missing one
                        // throws before Save, so nothing at all is written.
                        attrs["Head"].InnerText = protocolContent.Head;
                        attrs["Tail"].InnerText = protocolContent.Tail;
                        attrs["Separator"].InnerText =protocolContent.Separator;
                        attrs["Type"].InnerText = protocolContent.Type.ToString();
                        attrs["Command"].InnerText = protocolContent.Command ;
                        attrs["toManyCommand"].InnerText = protocolContent.ManyCommand ;
                        attrs["toAllCommand"].InnerText = protocolContent.AllCommand ;
                        break;
                    }

                }

                // This runs even when no name matched, which rewrites the file unchanged.
                doc.Save(strProtocolsXmlPath);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Removes the first Protocol whose Name matches and saves the file. A null name throws at
        /// the check below, and the exception is logged.
        /// </summary>
        public void DeleteProtocol(String name)
        {
            try
            {
                // The protocol named "test" is never removed.
                if (name.Equals("test"))
                    return;
                doc.Load(strProtocolsXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("Protocol");
                if (nodes.Count == 0)
                {
                    return;
                }

                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    if (attrs["Name"].Value.Equals(name))
                    {
                        item.ParentNode.RemoveChild(item);
                        // The list from GetElementsByTagName is live, so the loop must stop right
                        // after the removal.
                        break;
                    }
                }


                doc.Save(strProtocolsXmlPath);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns protocol names in document order. It returns null, never an empty list, when the
        /// file has none or on error.
        /// </summary>
        public List<String> GetProtocolName()
        {
            try
            {
                List<String> protocolNames = new List<String>();
                doc.Load(strProtocolsXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("Protocol");
                if (nodes.Count == 0)
                {
                    return null;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    XmlAttribute name;
                    // Language 0 shows Name. Any other value prefers EnName and falls back to Name
                    // when EnName is missing.
                    if (Properties.Settings.Default.LANGUAGE == 0)
                    {
                        name = attrs["Name"];
                    }
                    else
                    {
                        name = attrs["EnName"] ?? attrs["Name"];
                    }
                    // A Protocol with neither attribute throws here, and the whole list comes back
                    // null.
                    protocolNames.Add(name.Value);
                }
                return protocolNames;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return null;
            }

        }

        /*user config*/
        public void CreatUserNode(USER_INFO_S _strUser)
        {
            // Appends a User element without checking for an existing UserName. IsUsernameExit is
            // the check available for that.
            try
            {
                doc.Load(strUserXmlPath);

                XmlNode root = doc.DocumentElement;

                XmlElement child = doc.CreateElement("User");
                child.SetAttribute("UserName", _strUser.strUserName);
                child.SetAttribute("UserType", _strUser.strUserType);
                child.SetAttribute("UserPasswd", _strUser.strUserPasswd);

                root.AppendChild(child);

                doc.Save(strUserXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("add User node for xml exception", ex);
            }
        }
        /// <summary>
        /// Removes the first User whose UserName matches exactly. A User element without that
        /// attribute throws, and the file is not saved.
        /// </summary>
        public void DelUserNode(String strUserName)
        {
            try
            {
                doc.Load(strUserXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("User");
                if (nodes.Count == 0)
                {
                    return;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    XmlAttribute name = attrs["UserName"];
                    if (name.Value.Equals(strUserName))
                    {
                        item.ParentNode.RemoveChild(item);
                        // The live node list would shift after RemoveChild, so the loop ends at
                        // the first removal.
                        break;
                    }
                }

                doc.Save(strUserXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("delete user node for xml exception", ex);
            }
        }
        //根据旧的用户名修改用户信息
        public void ModifyUserNode(USER_INFO_S _strUser, String strOldUserName)
        {
            // Looks up the user by the old name, so the new strUserName may rename the user. No
            // check is made that the new name is free.
            try
            {
                doc.Load(strUserXmlPath);
                XmlNode nodefind = null;
                XmlNodeList nodes = doc.GetElementsByTagName("User");
                if (nodes.Count == 0)
                {
                    return;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    XmlAttribute name = attrs["UserName"];
                    if (name.Value.Equals(strOldUserName))
                    {
                        nodefind = item;
                        break;
                    }
                }
                if (null == nodefind)
                {
                    return;
                }
                XmlAttributeCollection attrsfind = nodefind.Attributes;
                attrsfind["UserName"].Value = _strUser.strUserName;
                attrsfind["UserType"].Value = _strUser.strUserType;
                // A null password keeps the stored one, so name or type can change without
                // re-entering it.
                if (null != _strUser.strUserPasswd)
                {
                    attrsfind["UserPasswd"].Value = _strUser.strUserPasswd;
                }
                doc.Save(strUserXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("modifiy user node for xml exception", ex);
            }
        }
        /// <summary>
        /// Returns the stored UserPasswd attribute of the first exact UserName match. It returns
        /// String.Empty for an empty file, an unknown user or an error alike.
        /// </summary>
        public string GetPasswdByUsername(String strUserName)
        {
            try
            {
                String strPasswd = String.Empty;
                doc.Load(strUserXmlPath);
                XmlAttribute attrPasswd = null;
                XmlNodeList nodes = doc.GetElementsByTagName("User");
                if (nodes.Count == 0)
                {
                    return strPasswd;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    XmlAttribute name = attrs["UserName"];
                    if (name.Value.Equals(strUserName))
                    {
                        attrPasswd = attrs["UserPasswd"];
                        strPasswd = attrPasswd.Value;
                        break;
                    }
                }
                return strPasswd;
            }
            catch (Exception ex)
            {
                log.Error("get user passwd for xml exception", ex);
                return String.Empty;
            }
        }
        /// <summary>
        /// Overwrites UserPasswd for the first exact match. An unknown user returns without saving.
        /// </summary>
        public void SetPasswdByUsername(String strUserName, String strNewPasswd)
        {
            try
            {
                doc.Load(strUserXmlPath);
                XmlNode nodefind = null;
                XmlNodeList nodes = doc.GetElementsByTagName("User");
                if (nodes.Count == 0)
                {
                    return;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    XmlAttribute name = attrs["UserName"];
                    if (name.Value.Equals(strUserName))
                    {
                        nodefind = item;
                        break;
                    }
                }
                if (null == nodefind)
                {
                    return;
                }
                XmlAttributeCollection attrsfind = nodefind.Attributes;
                attrsfind["UserPasswd"].Value = strNewPasswd;
                doc.Save(strUserXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("get user passwd for xml exception", ex);
            }
        }
        /// <summary>
        /// Uses the same exact, case-sensitive comparison as the other user methods, so "Admin" and
        /// "admin" count as different users.
        /// </summary>
        public bool IsUsernameExit(String strUserName)
        {
            try
            {
                doc.Load(strUserXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("User");
                if (nodes.Count == 0)
                {
                    return false;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    XmlAttribute name = attrs["UserName"];
                    if (name.Value.Equals(strUserName))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                log.Error("get user passwd for xml exception", ex);
                return false;
            }
        }
        /// <summary>
        /// ReadXml infers the tables from the file's structure, so column names follow the
        /// attribute names in UserConfig.xml. The first loop finds no tables in a fresh DataSet.
        /// </summary>
        public DataSet GetUserList()
        {
            try
            {
                DataSet ds = new DataSet();
                foreach (DataTable t in ds.Tables)
                    t.BeginLoadData();
                ds.ReadXml(strUserXmlPath);
                foreach (DataTable t in ds.Tables)
                    t.EndLoadData();
                return ds;
            }
            catch (Exception ex)
            {
                log.Error("gGetUserList for xml exception", ex);
                return null;
            }
        }

        /*splice config*/
        public void ModifySpliceWall(SPLICE_WALL_INFO_S[] _stSpliceInfo)
        {
            // Writes enable, column and row for exactly three SCREEN elements, in document order,
            // from entries 0 to 2 of the array. A file with any other count is left untouched.
            // strType is never written back.
            try
            {
                doc.Load(strSpliceXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("SCREEN");
                if (3 != nodes.Count)
                {
                    return;
                }
                for (int i = 0; i < 3; i++)
                {
                    XmlNode item =nodes.Item(i);
                    XmlAttributeCollection attrs = item.Attributes;
                    // Assigning InnerXml on an attribute sets its value. An array shorter than
                    // three throws part-way, and the file is then not saved.
                    attrs["enable"].InnerXml = _stSpliceInfo[i].strEnable;
                    attrs["column"].InnerXml = _stSpliceInfo[i].strColumn;
                    attrs["row"].InnerXml = _stSpliceInfo[i].strRow;
                }
                doc.Save(strSpliceXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("modifiy splice wall for xml exception", ex);
            }
        }
        /// <summary>
        /// Returns a three-slot array read in document order. It returns null when there are no
        /// SCREEN elements. If fewer than three exist, the remaining slots keep null fields.
        /// </summary>
        public SPLICE_WALL_INFO_S[] GetSpliceStruct()
        {
            try
            {
                SPLICE_WALL_INFO_S[] _stSpliceInfo = new SPLICE_WALL_INFO_S[3];
                doc.Load(strSpliceXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("SCREEN");
                if (nodes.Count == 0)
                {
                    return null;
                }
                // A fourth SCREEN element overruns the fixed array and throws, so the method
                // returns null.
                for (int i = 0; i < nodes.Count; i++)
                {
                    XmlAttributeCollection attrs = nodes[i].Attributes;
                    _stSpliceInfo[i] = new SPLICE_WALL_INFO_S();
                    _stSpliceInfo[i].strEnable = attrs["enable"].Value;
                    _stSpliceInfo[i].strType = attrs["type"].Value;
                    _stSpliceInfo[i].strColumn = attrs["column"].Value;
                    _stSpliceInfo[i].strRow = attrs["row"].Value;
                }

                return _stSpliceInfo;
            }
            catch (Exception ex)
            {
                log.Error("Get One Scene node for xml exception",ex);
                return null;
            }
 
        }
        /// <summary>
        /// Same DataSet loading as GetUserList, applied to SpliceWall.xml.
        /// </summary>
        public DataSet GetSpliceList()
        {
            try
            {
                DataSet ds = new DataSet();
                foreach (DataTable t in ds.Tables)
                    t.BeginLoadData();
                ds.ReadXml(strSpliceXmlPath);
                foreach (DataTable t in ds.Tables)
                    t.EndLoadData();
                return ds;
            }
            catch (Exception ex)
            {
                log.Error("GetSpliceList for xml exception", ex);
                return null;
            }
        }


        /*scene config*/
        public void AddSceneNode(SCENE_INFO_S stSceneInfo)
        {
            // The scene becomes one element named after the scene, holding a SHARP child for each
            // layout entry. Readers look for scenes under SCENE elements, so the root of Scene.xml
            // is expected to be SCENE.
            try
            {
                doc.Load(strSceneXmlPath);

                XmlNode root = doc.DocumentElement;

                // EncodeLocalName turns characters that are invalid in an element name into
                // escapes. For example, "1 a" becomes "_x0031__x0020_a". Readers reverse this with
                // DecodeName.
                XmlElement scene = doc.CreateElement(XmlConvert.EncodeLocalName(stSceneInfo.strSceneName));

                // The element is appended without checking for an existing scene of the same name.
                // IsSceneExist is the check available for that.
                root.AppendChild(scene);

                for (int i = 0; i < 220; i++)
                {
                    // The first entry with a null ScreenType ends the scene. A null stOneScenen
                    // array throws here and nothing is saved.
                    if (null == stSceneInfo.stOneScenen[i].strScreenType)
                    {
                        break;
                    }
                    XmlElement child = doc.CreateElement("SHARP");
                    child.SetAttribute("ScreenType", stSceneInfo.stOneScenen[i].strScreenType);
                    child.SetAttribute("SourceType", stSceneInfo.stOneScenen[i].strSourceType);
                    child.SetAttribute("SourceID", stSceneInfo.stOneScenen[i].strSourceID);
                    child.SetAttribute("StartPosition", stSceneInfo.stOneScenen[i].strStartPosition);
                    child.SetAttribute("Size", stSceneInfo.stOneScenen[i].strSize);

                    scene.AppendChild(child);
                }

                doc.Save(strSceneXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("add Scene node for xml exception", ex);
            }
        }
        /// <summary>
        /// Within every SCENE element, removes the first child whose decoded name equals
        /// strSceneName, then saves the file.
        /// </summary>
        public void DeleteSceneNode(String strSceneName)
        {
            try
            {
                doc.Load(strSceneXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("SCENE");
                if (nodes.Count == 0)
                {
                    return;
                }
                foreach (XmlNode item in nodes)
                {
                    for (int i = 0; i < item.ChildNodes.Count; i++)
                    {
                        if (XmlConvert.DecodeName(item.ChildNodes[i].Name).Equals(strSceneName))
                        {
                            item.RemoveChild(item.ChildNodes[i]);
                            // Removing shifts the indexes of ChildNodes, so the search in that
                            // element stops at once.
                            break;
                        }
                    }
                }

                doc.Save(strSceneXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("delete Scene node for xml exception", ex);
            }
        }
        /// <summary>
        /// Returns a 220-slot array of the matching scene's SHARP entries in document order. Unused
        /// slots keep null fields. An unknown scene gives an array of empty slots rather than null.
        /// </summary>
        public ONE_SCENE_INFO_S[] GetOneScene(String strSceneName)
        {
            try
            {
                ONE_SCENE_INFO_S[] scene = new ONE_SCENE_INFO_S[220];
                doc.Load(strSceneXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("SCENE");
                if (nodes.Count == 0)
                {
                    return null;
                }
                XmlNode temp=null ;
                foreach (XmlNode item in nodes)
                {
                    foreach (XmlNode item1 in item.ChildNodes)
                    {
                        if (XmlConvert.DecodeName(item1.Name).Equals(strSceneName))
                        {
                            temp = item1;
                            // This only leaves the inner loop, so a match in a later SCENE element
                            // replaces an earlier one.
                            break;
                        }
                    }
                }
                if (temp != null)
                {
                    // A scene with more than 220 children overruns the array and throws, so the
                    // method returns null.
                    for (int i = 0; i < temp.ChildNodes.Count; i++)
                    {

                        XmlAttributeCollection attrs = temp.ChildNodes[i].Attributes;
                        scene[i] = new ONE_SCENE_INFO_S();
                        scene[i].strScreenType = attrs["ScreenType"].Value;
                        scene[i].strSourceType = attrs["SourceType"].Value;
                        scene[i].strSourceID = attrs["SourceID"].Value;
                        scene[i].strStartPosition = attrs["StartPosition"].Value;
                        scene[i].strSize = attrs["Size"].Value;
                       
                    }
                }
                // The loaded document is written back here even though nothing was changed.
                doc.Save(strSceneXmlPath);
                return scene;
            }
            catch (Exception ex)
            {
                log.Error("Get One Scene node for xml exception",ex);
                return null;
            }
        }
        /// <summary>
        /// Returns a 32-slot array of decoded scene names, with unused slots null. Each SCENE
        /// element fills from index 0 again, so names from a later SCENE element overwrite earlier
        /// ones. More than 32 children throw, and the method then returns null.
        /// </summary>
        public String[] GetSceneNameList()
        {
            try
            {
                String[] strSceneNameList = new String[32];
                doc.Load(strSceneXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("SCENE");
                if (nodes.Count == 0)
                {
                    return null;
                }
                foreach (XmlNode item in nodes)
                {
                    for (int i = 0; i < item.ChildNodes.Count;i++ )
                    {
                        strSceneNameList[i] = XmlConvert.DecodeName(item.ChildNodes[i].Name);
                    }
                }
                return strSceneNameList ;
            }
            catch (Exception ex)
            {
                log.Error("Get One Scene node for xml exception",ex);
                return null;
            }
        }
        /// <summary>
        /// True when any child of any SCENE element decodes to strSceneName, compared
        /// case-sensitively.
        /// </summary>
        public bool IsSceneExist(String strSceneName)
        {
            try
            {
                ONE_SCENE_INFO_S[] scene = new ONE_SCENE_INFO_S[220];
                doc.Load(strSceneXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("SCENE");
                if (nodes.Count == 0)
                {
                    return false;
                }
                foreach (XmlNode item in nodes)
                {
                    foreach (XmlNode item1 in item.ChildNodes)
                    {
                        if (XmlConvert.DecodeName(item1.Name).Equals(strSceneName))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                log.Error("Get One Scene node for xml exception", ex);
                return false;
            }
        }
        /// <summary>
        /// Replaces the contents of DefaultScene.xml. SHARP elements go directly under the root,
        /// with no scene-name element between.
        /// </summary>
        public void AddDefaultSceneNode(SCENE_INFO_S stSceneInfo)
        {
            try
            {
                doc.Load(strDefaultSceneXmlPath);

                XmlNode root = doc.DocumentElement;
                //如果已经保存了，要清除相关的设置
                root.RemoveAll();

                for (int i = 0; i < 220; i++)
                {
                    if (null == stSceneInfo.stOneScenen[i].strScreenType)
                    {
                        break;
                    }
                    XmlElement child = doc.CreateElement("SHARP");
                    child.SetAttribute("ScreenType", stSceneInfo.stOneScenen[i].strScreenType);
                    child.SetAttribute("SourceType", stSceneInfo.stOneScenen[i].strSourceType);
                    child.SetAttribute("SourceID", stSceneInfo.stOneScenen[i].strSourceID);
                    child.SetAttribute("StartPosition", stSceneInfo.stOneScenen[i].strStartPosition);
                    child.SetAttribute("Size", stSceneInfo.stOneScenen[i].strSize);

                    root.AppendChild(child);
                }

                doc.Save(strDefaultSceneXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("add Default Scene node for xml exception", ex);
            }
        }
        /// <summary>
        /// Leaves the root element of DefaultScene.xml empty, so GetDefaultScene then returns null.
        /// </summary>
        public void ClearDefaultSceneNode()
        {
            try
            {
                doc.Load(strDefaultSceneXmlPath);
                XmlNode root = doc.DocumentElement;
                root.RemoveAll();
                doc.Save(strDefaultSceneXmlPath);
            }
            catch (Exception ex)
            {
                log.Error("add Default Scene node for xml exception", ex);
            }
        }
        /// <summary>
        /// Reads every SHARP element in the file, in document order, into a 220-slot array. It
        /// returns null when there are none or on error, including when there are more than 220.
        /// </summary>
        public ONE_SCENE_INFO_S[] GetDefaultScene()
        {
            try
            {
                ONE_SCENE_INFO_S[] scene = new ONE_SCENE_INFO_S[220];
                doc.Load(strDefaultSceneXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("SHARP");
                if (nodes.Count == 0)
                {
                    return null;
                }
                for (int i = 0; i < nodes.Count; i++)
                {

                    XmlAttributeCollection attrs = nodes[i].Attributes;
                    scene[i] = new ONE_SCENE_INFO_S();
                    scene[i].strScreenType = attrs["ScreenType"].Value;
                    scene[i].strSourceType = attrs["SourceType"].Value;
                    scene[i].strSourceID = attrs["SourceID"].Value;
                    scene[i].strStartPosition = attrs["StartPosition"].Value;
                    scene[i].strSize = attrs["Size"].Value;

                }
                doc.Save(strDefaultSceneXmlPath);
                return scene;
            }
            catch (Exception ex)
            {
                log.Error("Get One Scene node for xml exception", ex);
                return null;
            }
        }


        /// <summary>
        /// Returns the time of the DelaySetting whose name is "matrix". It returns 0 when there is
        /// none or on error, such as a non-numeric time or an element with no name attribute.
        /// </summary>
        public int GetDelaySettingForMatrix()
        {
            try
            {
                int delaytime=0;
                doc.Load(strDelaySettingXmlPath);
                XmlNodeList nodes = doc.GetElementsByTagName("DelaySetting");
                if (nodes.Count == 0)
                {
                    return delaytime;
                }
                foreach (XmlNode item in nodes)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    String strname=attrs["name"].Value;
                    if (strname == "matrix")
                    {
                        // The loop does not stop at a match, so the last "matrix" entry in the
                        // file wins.
                        delaytime = int.Parse(attrs["time"].Value);
                    }
                }
                return delaytime;
            }
            catch (Exception ex)
            {
                log.Error("Get One Scene node for xml exception", ex);
                return 0;
            }
        }
    }
}
