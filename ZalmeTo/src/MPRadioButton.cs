using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalmeTo {
    /// <summary>
    /// MP UI统一单选按钮，可自定义选中与未选中状态下的背景、前景颜色
    /// </summary>
    public class MPRadioButton : RadioButton {
        private IContainer components;

        /// <summary>
        /// Applying the colours once before subscribing sets the unchecked colours at construction,
        /// since CheckedChanged is not raised for the initial state.
        /// </summary>
        public MPRadioButton() : base() {
            // 执行一次订阅的函数，保证初始状态时颜色正常
            MPRadioButton_CheckedChanged(null, null);
            this.CheckedChanged += MPRadioButton_CheckedChanged;
            // RadioButton normally does not raise double-click events; enabling these styles lets
            // OnMouseDoubleClick be reached.
            this.SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }

        #region --- 属性 ---

        /// <summary>
        /// 选中状态下的前景色
        /// </summary>
        public Color CheckedForeColor { get; set; }

        /// <summary>
        /// 选中状态下的背景色
        /// </summary>
        public Color CheckedBackColor { get; set; }

        /// <summary>
        /// 未选中状态下的前景色
        /// </summary>
        public Color UncheckedForeColor { get; set; }

        /// <summary>
        /// 未选中状态下的背景色
        /// </summary>
        public Color UncheckedBackColor { get; set; }

        /// <summary>
        /// 选中状态下的背景图片
        /// </summary>
        public Image CheckedImage { get; set; }

        /// <summary>
        /// 未选中状态下的背景图片
        /// </summary>
        public Image UncheckedImage { get; set; }
        #endregion

        #region --- private func ---

        /// <summary>
        /// 可选按钮状态发生改变时的事件
        /// </summary>
        private void MPRadioButton_CheckedChanged(Object sender, EventArgs e) {
            if (this.Checked) {
                // Mono draws text in a Transparent fore colour as nothing, where Windows' GDI text
                // shows it white; it is given white here so checked buttons keep their text.
                this.ForeColor = CheckedForeColor == Color.Transparent ? Color.White : CheckedForeColor;
                this.BackColor = CheckedBackColor;
                // FlatAppearance.CheckedBackColor is set too so Button-appearance, flat-style
                // buttons keep the chosen colour while checked.
                this.FlatAppearance.CheckedBackColor = CheckedBackColor;
                // A null image leaves the previous image in place rather than clearing it.
                if (CheckedImage != null)
                    this.Image = CheckedImage;
            } else {
                this.ForeColor = UncheckedForeColor;
                this.BackColor = UncheckedBackColor;
                if (UncheckedImage != null)
                    this.Image = UncheckedImage;
            }
        }

        #endregion

        #region ---函数重载 ---

        /// <summary>
        /// Activate the MouseDoubleClick Event
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public new event MouseEventHandler MouseDoubleClick;
        /// <summary>
        /// Raises the shadowing event instead of the base one, so handlers on the base
        /// MouseDoubleClick are not called.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e) {
            if (MouseDoubleClick != null)
                MouseDoubleClick(this, e);
        }

        /// <summary>
        /// Applies the configured colours once the control is created, after form setup has set them.
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            MPRadioButton_CheckedChanged(null, null);
        }

        #endregion

        #region --- 组件设计器生成的代码 ---

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }

        #endregion
    }
}
