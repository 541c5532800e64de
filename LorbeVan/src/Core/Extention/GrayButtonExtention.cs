/*
 * Gives WinForms buttons a flat gray look with two states. UpdateMPGrayBtnStyle maps the bool to a
 * state enum, looks up the styling method for that state in a static dictionary and applies it.
 * Default is dark gray with white text, and Active is light gray with black text.
 */
namespace LorbeVan.Core.Extention
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public enum MPGrayBtnState
    {
        Default,
        Active,
    }

    public static class GrayButtonExtention
    {
        private delegate void MPGrayBtnStateStyleAction(ref Button btn);

        /// <summary>
        /// Every enum value needs an entry here; a state without one would throw
        /// KeyNotFoundException on lookup.
        /// </summary>
        private static Dictionary<MPGrayBtnState, MPGrayBtnStateStyleAction> MPGrayBtnStateStyleMap = new Dictionary<MPGrayBtnState, MPGrayBtnStateStyleAction>() {
            { MPGrayBtnState.Default, new MPGrayBtnStateStyleAction(GrayButtonExtention.SetMPGrayBtnStyleDefault) },
            { MPGrayBtnState.Active, new MPGrayBtnStateStyleAction(GrayButtonExtention.SetMPGrayBtnStyleActive) }
        };

        public static void UpdateMPGrayBtnStyle(this Button btn, bool state)
        {
            MPGrayBtnState style = MPGrayBtnState.Default;
            if (state) style = MPGrayBtnState.Active;
            var action = MPGrayBtnStateStyleMap[style];
            action(ref btn);
        }

        /// <summary>
        /// Both styles set the same border, FlatStyle and color properties, so switching state
        /// fully overwrites the previous look.
        /// </summary>
        private static void SetMPGrayBtnStyleDefault(ref Button btn)
        {
            btn.BackColor = Color.DimGray;
            btn.FlatAppearance.BorderSize = 1;
            btn.FlatAppearance.BorderColor = Color.DimGray;
            btn.FlatStyle = FlatStyle.Flat;
            btn.ForeColor = Color.White;
            btn.UseVisualStyleBackColor = false;
        }

        private static void SetMPGrayBtnStyleActive(ref Button btn)
        {
            btn.BackColor = Color.FromArgb(236, 236, 236);
            btn.FlatAppearance.BorderSize = 1;
            btn.FlatAppearance.BorderColor = Color.DimGray;
            btn.FlatStyle = FlatStyle.Flat;
            btn.ForeColor = Color.Black;
            btn.UseVisualStyleBackColor = false;
        }
    }
}
