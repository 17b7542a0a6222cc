/*
 * Wraps a track bar with a title label, a helper-text label and a label that echoes the current
 * value scaled by ValueDisplayRate. The properties forward straight to the child controls. Each
 * track-bar change first updates the echo label and then re-raises OnValueChanged to the host.
 * ChangeLanguage replaces each of the two texts only when its token has been set.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.DTO;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
    public partial class ucTrackBarPresentation : UserControl,ILanguageChangeAble
    {
        public string ValueTitle {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// Scales only the displayed value; the track bar and Value keep the raw integer. With the
        /// default of 1, the label shows the raw position.
        /// </summary>
        public float ValueDisplayRate { get; set; } = 1;


        public ucTrackBarPresentation()
        {
            InitializeComponent();

            trackBar1.ValueChanged += trackBar1_ValueChanged;
        }

      
        private void trackBar1_ValueChanged(object sender, System.EventArgs e)
        {
            // For example, position 2 with a rate of 0.5 shows "1". The label is refreshed before
            // listeners run, so they see it already up to date.
            lbl_ValueDis.Text = string.Format("{0}", trackBar1.Value * ValueDisplayRate);

            // Passes on the original sender, which is the track bar and not this control.
            OnValueChanged?.Invoke(sender, e);
        }


        public event System.EventHandler OnValueChanged;
        public TrackBar Editor { get { return this.trackBar1; } set { this.trackBar1 = value; } }
        public string ValueText { get { return this.lbl_Helper.Text; } set { this.lbl_Helper.Text = value; } }
        /// <summary>
        /// The getter reads only TickFrequency. The setter keeps the small step, the large step and
        /// the tick spacing equal.
        /// </summary>
        public int ValueStep { get { return trackBar1.TickFrequency; } set { trackBar1.SmallChange = value; trackBar1.LargeChange = value; trackBar1.TickFrequency = value; } }
        public int ValueMax { get { return trackBar1.Maximum; } set { trackBar1.Maximum = value; } }
        public int ValueMin { get { return trackBar1.Minimum; } set { trackBar1.Minimum = value; } }
        /// <summary>
        /// Clamps the value into the track bar's range before assigning it. With the designer range
        /// of 0 to 3, setting 7 gives 3 and setting -2 gives 0.
        /// </summary>
        public int Value { get { return trackBar1.Value; } set
            {
                if (value>trackBar1.Maximum)
                {
                    trackBar1.Value = trackBar1.Maximum;
                }
                else if(value < trackBar1.Minimum)
                {
                    trackBar1.Value = trackBar1.Minimum;
                }
                else
                {
                    trackBar1.Value = value;
                }
                   
                
                
            } }
        public bool ValueEnable { get { return trackBar1.Enabled; } set { trackBar1.Enabled = value; } }


        /// <summary>
        /// When a token is null or empty, ChangeLanguage leaves the matching label text as it is.
        /// </summary>
        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// 更改语言
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);

            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);

        
        }
    }
}
