/*
 * Loads UI text for a Chinese or English language file and pushes it onto Windows Forms controls
 * by control name. Callers first register each form name with AddForm, then call Load, which
 * clears every table and refills them from the chosen XML file. RefreshLanguage then applies a
 * form's table to its title and to every nested control. All state is static and shared across the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace CPS
{
    public class LanguageSel
    {
        //窗口字典 存放各个窗口
        public static string Lang { get; private set; }
        /// <summary>
        /// Maps a form name to that form's table of control name to display text. The form's own
        /// name is also a key inside its table, holding the window title.
        /// </summary>
        static Dictionary<string, Dictionary<string, string>> forms = new Dictionary<string, Dictionary<string, string>>();
        //右键菜单字典
        static Dictionary<string, string> contestmenu = new Dictionary<string, string>();
        //功率模式combobox
        static Dictionary<string, string> combobox1 = new Dictionary<string, string>();
        //扫频射频combobox
        static Dictionary<string, string> combobox2 = new Dictionary<string, string>();
        //combobox空白
        static Dictionary<string, string> combobox3 = new Dictionary<string, string>();
        //显示模式combobox
        static Dictionary<string, string> combobox4 = new Dictionary<string, string>();
        //背光时间combobox
        static Dictionary<string, string> combobox5 = new Dictionary<string, string>();
        //组件语言选项  中文默认   0 中文   1 英文
        public static byte Language = 0;
        public static bool HasLang { get; set; }

        public static void AddForm(string formName)
        {
            // Dictionary.Add throws if the same form name is registered twice.
            forms.Add(formName, new Dictionary<string, string>());
        }

        public static bool Load(string lang)
        {
            string path = "";
            // This default only survives if reading fails before the root element's language
            // attribute is read.
            Lang = "English";

            //清空所有角色
            contestmenu.Clear();
            combobox1.Clear();
            combobox2.Clear();
            combobox3.Clear();
            combobox4.Clear();
            combobox5.Clear();
            foreach (var item in forms.Values)
            {
                //每个窗口的角色也清空
                item.Clear();
            }

            // Any code other than "zh" or "en" falls back to the Chinese file. For example, "fr"
            // gives LangType 0 and lang-zh.xml.
            switch (lang)
            {
                case "zh":
                    LangType = 0;
                    path = Application.StartupPath + "\\lang-zh.xml";
                    break;

                case "en":
                    LangType = 1;
                    path = Application.StartupPath + "\\lang-en.xml";
                    break;

                default:
                    LangType = 0;
                    path = Application.StartupPath + "\\lang-zh.xml";
                    break;
            }

            return readLanguage(path);
        }

        //读取xml语言
        private static bool readLanguage(string path)
        {
            XmlReader reader;
            try
            {
                reader = XmlReader.Create(path);
                
            }
            catch (Exception)
            {
                // If creating the reader throws, Load returns false, and the tables it just
                // cleared stay empty.
                return false;
            }
            try
            {
                // The reader only moves forward, so the file must list ContextMenu, then
                // BtnCombobox, then each form section in the order that forms.Keys enumerates
                // them.
                reader.ReadToFollowing("AirControl"); //根节点
                Lang = reader.GetAttribute("language");

                paraseXml(reader, "ContextMenu", contestmenu);
                paraseXml(reader, "BtnCombobox", combobox3);

                foreach (string key in forms.Keys)
                {
                    paraseXml(reader, key, forms[key]);
                }
            }
            catch (Exception)
            {
                // Any parse error, such as a duplicate key in one section, ends loading with
                // false. Entries parsed before the error are kept.
                return false;
            }
            finally
            {
                reader.Close();
            }
            return true;
        }

        private static void paraseXml(XmlReader reader, string item, Dictionary<string, string> obj)
        {
            // This positions the reader on the next element with this name. Reading its subtree to
            // the end lets the next call carry on after this section.
            reader.ReadToFollowing(item);
            XmlReader mc = reader.ReadSubtree();
            while (mc.Read())
            {
                if (mc.NodeType == XmlNodeType.Element && mc.Name == "Item")
                {
                    // Each Item element must have a key attribute. A missing key gives null, which
                    // Add rejects, and a repeated key throws.
                    obj.Add(mc.GetAttribute("key"), mc.GetAttribute("value"));
                }
            }
        }

        //文本刷新
        public static void RefreshLanguage(Form form)
        {
            // Throws KeyNotFoundException if the form was never registered or its table has no
            // entry under the form's own name.
            form.Text = Forms[form.Name][form.Name]; //先刷新窗口
            SetControlsLanguage(form, Forms[form.Name]);
        }

        //文本刷新字典
        public static void SetControlsLanguage(Control control, Dictionary<string, string> obj)
        {
            string temp = "";

            // Controls with no entry in the table keep their current text. For example, with
            // {"Main":"Main window","btnOk":"OK"}, only btnOk changes among the children.
            foreach (Control item in control.Controls)
            {
                temp = "";
                if (obj.TryGetValue(item.Name, out temp))
                {
                    item.Text = temp;
                }
                // Container controls are walked recursively with the same table, so nested control
                // names share one flat namespace per form.
                if (item.HasChildren) //有孩子的话,递归
                {
                    SetControlsLanguage(item, obj);
                }
            }
        }

        ///
        /// ContestMenu的属性
        ///
        public static Dictionary<string, string> ContextMenu
        {
            // Returns the live dictionary, so references held by callers see the new contents
            // after each Load.
            get { return contestmenu; }
            private set { }
        }

        ///
        /// powermodecombo的属性
        ///
        public static Dictionary<string, string> PowerCobox
        {
            get { return combobox1; }
            private set { }
        }

        ///
        /// scanFriocombobox的属性
        ///
        public static Dictionary<string, string> ScanFrioCobox
        {
            get { return combobox2; }
            private set { }
        }

        ///
        /// combobox空白的属性
        ///
        public static Dictionary<string, string> BtnCombobox
        {
            get { return combobox3; }
            private set { }
        }

        ///
        /// 显示模式combobox的属性
        ///
        public static Dictionary<string, string> SetDispmode
        {
            get { return combobox4; }
            private set { }
        }

        ///
        /// 背光时间combobox的属性
        ///
        public static Dictionary<string, string> BlightTime
        {
            get { return combobox5; }
            private set { }
        }

        ///
        /// FormsDictionary的属性
        ///
        public static Dictionary<string, Dictionary<string, string>> Forms
        {
            get { return forms; }
            private set { }
        }

        ///
        /// 语言类型 0中文  1英文
        ///
        public static byte LangType
        {
            // Reads and writes the public Language field: 0 means Chinese and 1 means English.
            get { return Language; }
            set { Language = value; }
        }
    }
}
