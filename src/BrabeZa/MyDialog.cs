/*
 * Wraps MessageBox.Show so dialogs share the application title from Program.APP_TITTLE, an OK
 * button and the first default button. The helpers differ only in icon, and CallMessageBox lets
 * callers choose the title, buttons and icon.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace BrabeZa
{
    static class MyDialog
    {
        /// <summary>
        /// Read when the class is first used, so all helpers except CallMessageBox show this
        /// caption.
        /// </summary>
        static string _dialogTittle = Program.APP_TITTLE;

        internal static void ShowMessageBox(string pMessage)
        {
            // The trailing 0 converts to MessageBoxOptions with no flags set.
            MessageBox.Show(pMessage, _dialogTittle, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0);
        }

        internal static void ShowMessageBox<T>(string pMessage, IEnumerable<T> pIE)
        {
            string _str = string.Empty;
            // Each element's text gets a comma after it, so message "Ids:" with elements 1 and 2
            // shows "Ids:1,2," with a trailing comma.
            Assist.Foreach(pIE, s => _str += s.ToString() + ",");
            ShowMessageBox($"{pMessage}{_str}");
        }

        internal static DialogResult ShowAsterisk(string pMessage)
        {
            return MessageBox.Show(pMessage, _dialogTittle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0);
        }

        internal static DialogResult ShowError(string pMessage)
        {
            return MessageBox.Show(pMessage, _dialogTittle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
        }

        internal static DialogResult ShowError(string pMessage, Exception e)
        {
            // Puts the exception's message after a full-width colon.
            return ShowError($"{pMessage}：{e.Message}");
        }

        internal static DialogResult ShowExclamation(string pMessage)
        {
            return MessageBox.Show(pMessage, _dialogTittle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);
        }

        internal static DialogResult ShowInformation(string pMessage)
        {
            // Same Asterisk icon as ShowAsterisk.
            return MessageBox.Show(pMessage, _dialogTittle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0);
        }

        internal static DialogResult ShowWarning(string pMessage)
        {
            // Same Exclamation icon as ShowExclamation.
            return MessageBox.Show(pMessage, _dialogTittle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);
        }

        internal static DialogResult CallMessageBox(string pMessage, string _tittle, MessageBoxButtons _buttons, MessageBoxIcon _icon)
        {
            return MessageBox.Show(pMessage, _tittle, _buttons, _icon, MessageBoxDefaultButton.Button1, 0);
        }
    }
}
