/*
 * Writes marked-up text into a RichTextBox: AppendCTF splits the input into lines, substitutes
 * $(key) definitions and walks each \< ... > tag, handing its commands to ParseCommandCLF and
 * appending the text between tags through AppendTextCLF. The style in effect lives in static
 * fields shared by every RichTextBox. The L fields hold the current style and the D fields the
 * defaults, which LoadFontColorDefaultCTF copies back at the start of each line and after each tag
 * that carries text. InitCTF must run first, since it takes the defaults from the target box;
 * AppendCTF runs it on every call, so definitions and defaults never carry over from one call to
 * the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriveLio
{
    /// <summary>
    /// Function : set Rich Textbox RTB with CLF command Parser
    /// <para></para>
    /// <para>public static void AppendCTF(String str)</para>
    /// <para></para>
    /// <para>\<cmd,cmd...> set the commands for the rest of the line</para>
    /// <para>\<cmd."text"> append text with the commands</para>
    /// <para>\<"text"> append text as it is</para>
    /// <para>$(key) is replaced by the text defined with $key="..."</para>
    /// <para></para>
    /// </summary>
    //===========================  RichTextBox_PowerExtend   ========================
    public static class RichTextBox_PowerExtend
    {
        //-------------------------   append colored string ------------------------
        public static void ColorFixOut (this RichTextBox tb, string str, Color sfc, Color sbc)
        {
            // Only colours that are not Color.Empty are applied and afterwards restored, so
            // passing Color.Empty keeps the current colour.
            var fc = tb.SelectionColor;
            var bc = tb.SelectionBackColor;
            if (sfc != Color.Empty) tb.SelectionColor = sfc;
            if (sbc != Color.Empty) tb.SelectionBackColor = sbc;
            tb.AppendText(str);
            if (sfc != Color.Empty) tb.SelectionColor = fc;
            if (sbc != Color.Empty) tb.SelectionBackColor = bc;
        }

        //----------------------  ABOUT COMMAND STRING MAP ------------------------
        // #(G(reen), B(lue), C(yan), R(ed), M(agenta), Y(ellow), W(hite))level = color
        // F'B''I''S''U''R''D' = B-Bold, I-Italic, S-Strickhough, U-Underline, R - Regular, D-Default

        private static Dictionary<String, String> xDictRTB = new Dictionary<String, String>();
        private static Font xFontL, xFontD;
        private static Color xColorForeL, xColorBackL;
        private static Color xColorForeD, xColorBackD;
        private static Boolean xLineCMD;
        private static int xIndentL, xIndentD, xIndentStepL, xIndentStepD, xIndentRank;
        /// <summary>
        /// clear all rtb style
        /// </summary>
        /// <param name="rtb"></param>
        private static void InitCTF(this RichTextBox rtb)
        {
            xColorForeD = rtb.ForeColor;
            xColorBackD = rtb.BackColor;
            xFontD = rtb.Font;
            xIndentD = rtb.SelectionIndent;
            // With this default step of 10, indent rank 2 places text 20 pixels beyond the base
            // indent.
            xIndentStepD = 10;
            xDictRTB.Clear();
        }
        private static void SetFontCTF(this RichTextBox rtb, Font font, Boolean SetD = false)
        {
            xFontL = font;
            if (SetD)
                xFontD = font;
        }
        private static void SetForeColorCTF(this RichTextBox rtb, Color fc, Boolean SetD = false)
        {
            xColorForeL = fc;
            if (SetD)
                xColorForeD = fc;
        }
        private static void SetBackColorCTF(this RichTextBox rtb, Color bc, Boolean SetD = false)
        {
            xColorBackL = bc;
            if (SetD)
                xColorBackD = bc;
        }
        private static void LoadFontColorDefaultCTF(this RichTextBox rtb)
        {
            // Also clears the indent rank and the CMD flag, so a rank or CMD set in one line or
            // tag does not reach the next.
            xFontL = xFontD;
            xColorForeL = xColorForeD;
            xColorBackL = xColorBackD;
            xIndentL = xIndentD;
            xIndentStepL = xIndentStepD;
            xIndentRank = 0;
            xLineCMD = false;
        }

        private static void AppendTextCLF(this RichTextBox rtb, String str)
        {
            rtb.SelectionFont = xFontL;
            rtb.SelectionColor = xColorForeL;
            rtb.SelectionBackColor = xColorBackL;
            // The indent is base + step × rank; with base 20, step 10 and rank 2, the text starts
            // 40 pixels in.
            rtb.SelectionIndent = xIndentL + xIndentStepL * xIndentRank;
            rtb.AppendText(str);
        }

        private static Color GetColorCyber(String color)
        {
            // A leading '#' reads the rest as hex ARGB with the top byte as alpha, so "#FF00FF00"
            // is opaque green; ParseCommandCLF strips one '#' first, so a command needs "##" to
            // reach this branch.
            if (color.StartsWith("#"))
                return Color.FromArgb(Convert.ToInt32(color.Substring(1), 16));
            Int32 level;
            // A letter with a level, such as "G128" for (0,128,0), or a bare letter at full level
            // 255 picks a pure channel mix; the level must lie between 0 and 255. Anything else,
            // such as "GREEN", whose tail is not a number, falls through to Color.FromName.
            if (Int32.TryParse(color.Substring(1), out level) || color.Length==1)
            {
                if (color.Length == 1)
                    level = 255;
                switch (color.First())
                {
                    case 'G': return Color.FromArgb(0, level, 0);
                    case 'B': return Color.FromArgb(0, 0, level);
                    case 'C': return Color.FromArgb(0, level, level);
                    case 'R': return Color.FromArgb(level, 0, 0);
                    case 'M': return Color.FromArgb(level, 0, level);
                    case 'Y': return Color.FromArgb(level, level, 0);
                    case 'W': return Color.FromArgb(level, level, level);
                }
            }
            return Color.FromName(color);
        }

        private static void ParseCommandCLF(this RichTextBox rtb, String cmd, String word= null)
        {
            // parse comma separated commands for the "RTB" text
            //				#color		Set fore color
            //				#'color		Set back color
            //				$key="..."	Set text for $(key)
            //				F'B'I'S'U'R'D'size	Set font style and size
            //				CMD		no new line at the end of the line
            //				ISn / In	Set indent step / indent rank
            //				PSn		Set indent
            //				Ln		append n new lines
            //				a last '~' sets the default values too

            Boolean tag = false;
            // A trailing '~' also stores the whole command set as defaults, so those settings come
            // back at each line start and after each text tag; this covers colours, font, indent
            // step and base indent, but not the indent rank.
            if (cmd.LastOrDefault() == '~')
            {
                tag = true;
                cmd = cmd.Substring(0, cmd.Length - 1);
            }

            var cmds = cmd.Split(',');
            for (int i = 0; i < cmds.Length; i++)
            {
                // Commands are upper-cased, so colour names and the CMD keyword are
                // case-insensitive. An empty command, as in an empty tag, matches no case.
                var one = cmds[i].Trim().ToUpper();
                switch (one.FirstOrDefault())
                {
                    case '#':
                        {
                            // A "#'" prefix sets the background colour, and a plain "#" sets the
                            // foreground.
                            Boolean fore = !one.StartsWith("#'"); // #GREEN or #'RED'

                            var cc = one.StartsWith("#'") ? one.Substring(2) : one.Substring(1);
                            var clr = GetColorCyber(cc);
                            if (fore)
                                rtb.SetForeColorCTF(clr, tag);
                            else
                                rtb.SetBackColorCTF(clr, tag);
                            break;
                        }
                    case '$':
                        {
                            // $key="...."
                            var items = cmds[i].Split(new[] { '=' }, 2);
                            var key = items[0].Trim().Substring(1); // remove '$'
                            var pos = items[1].IndexOf('"');
                            var pos2 = items[1].IndexOf('"', pos + 1);
                            var val = "";
                            if (pos2 > 0)
                                val = items[1].Substring(pos + 1, pos2 - pos - 1);
                            else
                            {
                                // The comma split cuts a quoted value that contains commas, so the
                                // following pieces are joined back with commas up to the next
                                // quote, and i skips past them; $n="a,b" yields a,b.
                                val = items[1].Substring(pos + 1);
                                for(int j = i + 1; j < cmds.Length; j++)
                                {
                                    pos2 = cmds[j].IndexOf('"');
                                    if (pos2 >= 0)
                                    {
                                        val = val + "," + cmds[j].Substring(0, pos2);
                                        i = j;
                                        break;
									}
                                    val = val + "," + cmds[j];
                                }
                            }
                            if (xDictRTB.ContainsKey(key))
                                xDictRTB[key] = val;
                            else
                                xDictRTB.Add(key, val);
                        }
                        break;
                    case 'F':
                        {
                            var fcmd = one.Substring(1);
                            // A style letter turns that style on, and the letter followed by an
                            // apostrophe turns it off; a style not named keeps the current font's
                            // setting. For "FB'I" the result is italic without bold, with
                            // strikeout and underline as before.
                            var cB = !(fcmd.Contains("B'") ) && (fcmd.Contains("B") || xFontL.Bold);
                            var cI = !(fcmd.Contains("I'")) && (fcmd.Contains("I") || xFontL.Italic);
                            var cS = !(fcmd.Contains("S'")) && (fcmd.Contains("S") || xFontL.Strikeout);
                            var cU = !(fcmd.Contains("U'")) && (fcmd.Contains("U") || xFontL.Underline);
                            var cR = fcmd.Contains("R'") ? 0 : fcmd.Contains("R") ? 1 : -1;
                            var cD = fcmd.Contains("D'") ? 0 : fcmd.Contains("D") ? 1 : -1;
                            var fstyle = xFontL.Style;
                            // R outranks D, which outranks the single letters: R gives regular, R'
                            // all four styles, and D or D' the default font's style.
                            if (cR >= 0)
                                fstyle = cR == 1 ? FontStyle.Regular : FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
                            else if (cD >= 0)
                                fstyle = xFontD.Style;
							else
							{
                                fstyle = cB ? FontStyle.Bold : FontStyle.Regular;
                                if (cI) fstyle |= FontStyle.Italic;
                                if (cS) fstyle |= FontStyle.Strikeout;
                                if (cU) fstyle |= FontStyle.Underline;
                            }

                            // What is left after removing the style letters and apostrophes goes
                            // to ParseCLF; a result above 6 gives a new font of that size in the
                            // current family, otherwise the current size stays.
                            fcmd = fcmd.Replace("B", "").Replace("I", "").Replace("S", "").Replace("U", "").Replace("R", "").Replace("D", "").Replace("'", "");
                            var fsize = fcmd.ParseCLF();
                            var font = fsize > 6 ? new Font(xFontL.FontFamily, fsize):xFontL;
                            rtb.SetFontCTF(new Font(font, fstyle), tag);
                        }
                        break;
                    case 'C':
                        // check CMD
                        if (one == "CMD")
                            xLineCMD = true;
                        break;
                    case 'I':
                        if (one.StartsWith ("IS"))
						{
                            xIndentStepL = one.Substring(2).ParseCLF();
                            if (tag)
                                xIndentStepD = xIndentStepL;
                        }
                        else
						{
                            xIndentRank = one.Substring(1).ParseCLF();
                        }
                        break;
                    case 'P':
                        if (one.StartsWith("PS"))
                        {
                            xIndentL = one.Substring(2).ParseCLF();
                            if (tag)
                                xIndentD = xIndentL;
                        }
                        break;
                    case 'L':
                        // The blank lines are appended in the current style.
                        var ln = one.Substring(1).ParseCLF();
                        while (ln-- > 0)
                            rtb.AppendTextCLF(Environment.NewLine);
                        break;
                }
            }
            // Without a word, the commands stay in effect until the next line or the next text
            // tag; with a word, they style only that word before the defaults return.
            if (word == null)
                return; // define only

            // process the word for this command set
            rtb.AppendTextCLF(word);
            rtb.LoadFontColorDefaultCTF();
        }

        public static void AppendCTF(this RichTextBox rtb, String str)
        {
            rtb.InitCTF();

            // Turning CRLF into LF lets a single split on '\n' handle both kinds of line end.
            str = str.Replace("\r\n", "\n");
            var lines = str.Split('\n');
            foreach (var rawline in lines)
            {
                rtb.LoadFontColorDefaultCTF();
                var line = rawline.EraseCommentCLF("//");
                // Substitution runs before this line's tags are parsed, so a key defined on a line
                // takes effect only from the next line on; after $n="Bob", a later line "hi $(n)"
                // prints hi Bob.
                foreach (var key in xDictRTB.Keys)
                {
                    var defineC = "$(" + key + ")";
                    line = line.Replace(defineC, xDictRTB[key]);
                }
                int pos, posEnd;
                // Each pass appends the plain text up to the next \< tag, handles the tag and
                // resumes after its closing '>'; a posEnd of -1 ends the loop once the line's
                // remaining text is written.
                for (pos = 0; pos >= 0; pos = posEnd)
                {
                    posEnd = line.IndexOf("\\<", pos);
                    if (posEnd == -1)
                        rtb.AppendTextCLF(line.Substring(pos));
					else
					{
                        rtb.AppendTextCLF(line.Substring(pos, posEnd - pos));
                        String ctag = null;

                        var posClose = line.IndexOf(">", posEnd + 2);
                        if (posClose > 0)
                        {
                            var cCMD = line.Substring(posEnd + 2, posClose - posEnd - 2);

                            if (!String.IsNullOrEmpty(cCMD))
                            {
                                // "<" OR   "<xxx.">"
                                if (cCMD.First() == '"' || cCMD.Contains(".\""))
                                {
                                    // For quoted text, the end is searched as "> so that a '>'
                                    // inside the quotes does not close the tag; in \<#R."a>b"> the
                                    // appended text is a>b.
                                    posClose = line.IndexOf("\">", posEnd + 3);
                                    if (posClose > 0)
                                    {
                                        if (cCMD.First() == '"')
                                            rtb.AppendTextCLF(line.Substring(posEnd + 3, posClose - (posEnd + 3))); // "<"  >>> <"...">
                                        else
                                        {
                                            var pos1 = line.IndexOf('.', posEnd + 2);
                                            cCMD = line.Substring(posEnd + 2, pos1 - posEnd - 2);          // "xx"."...">
                                            ctag = line.Substring(pos1 + 2, posClose - pos1 - 2);           // "..."">
                                        }
                                        // posClose now points at the final '>', so the scan
                                        // resumes just after the tag.
                                        posClose += 1;
                                    }
                                }
                                // xxx."..."
                                else if (cCMD.Contains('.'))
                                {
                                    // An unquoted tag splits at its first dot, so \<#R.Title>
                                    // shows Title in red.
                                    var p = cCMD.IndexOf('.');
                                    ctag = cCMD.Substring(p + 1);
                                    cCMD = cCMD.Substring(0, p);
                                }
                            }
                            if (ctag == null)
                                rtb.ParseCommandCLF(cCMD);
                            else
                                rtb.ParseCommandCLF(cCMD, ctag);
                            // A quoted tag without its closing "> ends tag parsing for the line,
                            // as a \< without > does.
                            posEnd = posClose < 0 ? -1 : posClose + 1;
                        }
						else
                            posEnd = -1;
                    }
                }
                
                // Every line, including the last, ends with a newline unless a CMD is still in
                // effect.
                if(!xLineCMD)
                    rtb.AppendText(Environment.NewLine);
            }
            // Moves the caret to the start of the text.
            rtb.SelectionStart = 0;
        }
    }
}
