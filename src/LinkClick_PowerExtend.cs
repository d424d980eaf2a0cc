using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PriveLio
{
    /// <summary>
    /// Function : open clicked links of a Rich Textbox RTB and highlight found keys
    /// </summary>
    //===========================  LinkClick_PowerExtend   ========================
    public static class LinkClick_PowerExtend
    {
        /// <summary>
        /// The link text is passed to Process.Start as it is, so the shell opens it with its
        /// associated program.
        /// </summary>
        private static void RTB_LinkClicked_OpenFile(object sender, LinkClickedEventArgs e)
        {
            Process.Start(e.LinkText);
        }

        private static void RTB_LinkClicked_OpenFolder(object sender, LinkClickedEventArgs e)
        {
            // Opens the folder that contains the linked path, not the linked item itself.
            Process.Start(Path.GetDirectoryName(e.LinkText));
        }

        /// <summary>
        /// Each call adds another handler, so calling it twice opens the link twice.
        /// </summary>
        public static void SetLinkCLF(this RichTextBox rtb, LINK_TYPE type)
        {
            switch (type)
            {
                case LINK_TYPE.FILE:
                    rtb.LinkClicked += RTB_LinkClicked_OpenFile;
                    break;
                case LINK_TYPE.FOLDER:
                    rtb.LinkClicked += RTB_LinkClicked_OpenFolder;
                    break;
                default:
                    break;
            }
        }
        public static void FindReplaceCLF(this RichTextBox rtb, String Key, Color Fore, Color Back, int start = 0)
        {
            // search and color contents of a RichTextBox  
            do
            {
                start = rtb.Find(Key, start, RichTextBoxFinds.None);
                // Find returns -1 when nothing more is found; a match at position 0 is coloured
                // like any other. An empty key would keep matching without advancing.
                if (start >= 0)
                {
                    // Only the start is moved, so the colour applies to whatever length the
                    // current selection has, which after Find is the matched key.
                    rtb.SelectionStart = start;
                    rtb.SelectionColor = Fore;
                    rtb.SelectionBackColor = Back;
                    start += Key.Length;
                }
            } while (start >= 0);
        }
        /// <summary>
        /// Each key is searched on its own from the same start, and later keys overwrite the
        /// colours of any overlaps.
        /// </summary>
        public static void FindReplaceCLF(this RichTextBox rtb, String[] Keys, Color Fore, Color Back, int start = 0)
        {
            foreach (var key in Keys)
                FindReplaceCLF(rtb, key, Fore, Back, start);
        }
    }
}
