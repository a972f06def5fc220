/*
 * Dialog wrappers with Chinese captions: MT shows error and information boxes, and MB asks yes/no
 * questions, shows the Visual Basic input box and reports an exception by its message alone.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Avatar
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MT
    {
        public static void Error(string text)
        {
            MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Ok(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// 询问框、输入框、异常框
    /// </summary>
    public static class MB
    {
        public static bool Ask(string text)
        {
            // Returns true only when Yes is chosen.
            return MessageBox.Show(text, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 输入框，取消时返回 ""
        /// </summary>
        public static string InputBox(string prompt, string title)
        {
            return InputBox(prompt, title, "", -1, -1);
        }

        public static string InputBox(string prompt, string title, string def, int x, int y)
        {
            // Positions of -1 leave the box at its default centred place, and Interaction.InputBox
            // returns an empty string when cancelled.
            return Interaction.InputBox(prompt, title, def, x, y);
        }

        public static void Excp(Exception ex)
        {
            MT.Error(ex.Message);
        }
    }
}
