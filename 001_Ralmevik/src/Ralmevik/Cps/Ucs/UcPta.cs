/*
 * Edits one OneTouchAccesInfo record through three drop-down lists: contact, action type and short
 * message. Init fills the lists from the current file's contact and short-message modules and from
 * the shared PtaTypes list. Bind then selects the entries that match the record, and each
 * SelectedIndexChanged handler writes the user's choice back into the bound record. _isBinding
 * stays raised for the whole of Bind, so the selections it makes are not written back as edits.
 * Until Bind has been called, _ota is null and the handlers leave the data unchanged.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    public partial class UcPta : UserControl
    {
        /// <summary>
        /// Static, so one list is shared by every instance. The item Values 0 and 1 are the
        /// FuncIndex values stored in the record, and the item at index 1 is the one that enables
        /// the message list.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> PtaTypes = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>
            {
                Text = "呼叫",
                TextToken = "OneKeyCallModel.PtaTypes.0",
                Value = 0
            },
            new LangchangeAbleText<byte>
            {
                Text = "短信",
                TextToken = "OneKeyCallModel.PtaTypes.1",
                Value = 1
            }
        };
        /// <summary>
        /// True while Bind sets selections. Setting SelectedIndex raises SelectedIndexChanged, and
        /// without this flag the handlers would write values back into the record halfway through
        /// binding.
        /// </summary>
        private bool _isBinding;

        /// <summary>
        /// The record being edited. Handlers write into it directly and keep no separate copy.
        /// </summary>
        private OneTouchAccesInfo _ota;
        public UcPta()
        {
           
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            // With no file open the lists stay empty, and Bind will leave every selection at -1.
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            ModuleDataContact contact = file.Data.Ct;
            ModuleDataShortMessage sms = file.Data.Get<ModuleDataShortMessage>();

            // Assigning DataSource can raise SelectedIndexChanged. At this point _ota is still
            // null, so the handlers change no data, although the type handler still updates
            // ddl_Msg.Enabled first.
            ddl_Contact.DataSource = contact.L;
            ddl_Msg.DataSource = sms.MsgList;
            // Translates the shared items in place, so every instance shows the language applied
            // by the most recent Init.
            PtaTypes.ForEach(a => a.ChangeLanguage(App.Instance.ModuleService.I18N));
            ddl_Type.DataSource = PtaTypes;
        }

        public void Bind( OneTouchAccesInfo ota)
        {
            _ota = ota;
            _isBinding = true;
            groupBox1.Text = $"一键呼叫{ota.Index}";

            // Matches the contact by Idx. When nothing matches, the selection is cleared.
            SetDDLValue(ddl_Contact, o =>
            {
                var c = o as PCallInfo;
                if (c == null)
                {
                    return false;
                }

                return c.Idx == ota.ContactId;
            });

            SetDDLValue(ddl_Msg, o =>
            {
                var c = o as FastMsg;
                if (c == null)
                {
                    return false;
                }

                return c.Index == ota.ShortMsgId;
            });

            SetDDLValue(ddl_Type, o =>
            {
                var c = o as LangchangeAbleText<byte>;
                if (c == null)
                {
                    return false;
                }

                return ota.FuncIndex == c.Value;
            });

            _isBinding = false;
        }

        /// <summary>
        /// Selects the first item for which func returns true, or clears the selection when nothing
        /// matches. For example, items with Idx 3 and 5 and a ContactId of 5 give index 1, while a
        /// ContactId of 9 gives -1. Items are passed as raw list objects, so func must cast them
        /// itself.
        /// </summary>
        private void SetDDLValue( ComboBox ddl,  Func<object,bool> func)
        {
            int sIndex = -1;
            for (var i = 0; i < ddl.Items.Count; i++)
            {
                object o = ddl.Items[i];
                if (func(o))
                {
                    sIndex = i;
                    break;
                }
            }

            if (ddl.Items.Count > 0)
            {
                ddl.SelectedIndex = sIndex;
            }
            else
            {
                ddl.SelectedIndex = -1;
            }
        }

        private void ddl_Contact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding)
            {
                return; //绑定值钱
            }
            
            if (_ota == null)
            {
                return;
            }

            if (ddl_Contact.SelectedItem == null)
            {
                _ota.ContactId = 0;
                return;
            }

            // An item that is not a PCallInfo resets ContactId to 0, the same as an empty
            // selection.
            var c = ddl_Contact.SelectedItem as PCallInfo;
            if (c == null)
            {
                _ota.ContactId = 0;
                return;
            }
            
            _ota.ContactId = c.Idx;
            
            // Choosing a contact resets the action to the first type. When the index actually
            // changes, and since _isBinding is false, this fires cb_Type_SelectedIndexChanged,
            // which writes FuncIndex and sets ddl_Msg.Enabled before the lines below override it.
            ddl_Type.SelectedIndex = 0;
            // All-call contacts lock the type selector.
            ddl_Type.Enabled = c.Type != PCallInfoType.AllCall;

            // When the index changes, resetting the message to the first entry likewise fires
            // ddl_Msg_SelectedIndexChanged, which stores that message's Index in ShortMsgId.
            if (ddl_Msg.Items.Count > 0)
            {
                ddl_Msg.SelectedIndex = 0;
            }
            else
            {
                ddl_Msg.SelectedIndex = -1;
            }

            // The type was just reset to index 0, so this condition is false and the message list
            // ends up disabled after a contact change.
            ddl_Msg.Enabled = c.Type != PCallInfoType.AllCall && ddl_Type.SelectedIndex == 1;
        }

        private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding)
            {
                return; //绑定值钱
            }

            // Runs before the null check, so the message list reacts to the type even while no
            // record is bound.
            ddl_Msg.Enabled = ddl_Type.SelectedIndex == 1;

            if (_ota == null)
            {
                return;
            }

            if (ddl_Type.SelectedItem == null)
            {
                _ota.FuncIndex = 0;
                return;
            }

            var c = ddl_Type.SelectedItem as LangchangeAbleText<byte>;
            if (c == null)
            {
                _ota.FuncIndex = 0;
                return;
            }
            
            _ota.FuncIndex = c.Value;
            
        }

        private void ddl_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding)
            {
                return; //绑定值钱
            }

            if (_ota == null)
            {
                return;
            }

            if (ddl_Msg.SelectedItem == null)
            {
                _ota.ShortMsgId = 0;
                return;
            }

            // An item that is not a FastMsg resets ShortMsgId to 0, the same as an empty
            // selection.
            var c = ddl_Msg.SelectedItem as FastMsg;
            if (c == null)
            {
                _ota.ShortMsgId = 0;
                return;
            }
            
            _ota.ShortMsgId = c.Index;
        }
    }
}
