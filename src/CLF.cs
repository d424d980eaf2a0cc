/*
 * Routes program messages, progress and status to the WinForms controls that the main form
 * registers, and falls back to the console when a control is missing. It also supplies file and
 * image dialogs, a value-to-color ramp, and version and readme labels. An Initialize overload must
 * run first: it stores the output box, command box, optional tab control and either a plain or a
 * tool-strip progress bar and status label in static fields that later calls read. Text enters
 * through InfoOut: a "CMD:" prefix sends the rest to InfoCMD, which dispatches on the word before
 * the first colon and otherwise appends the line to the command box, while other text goes through
 * InfoRTB for keyword coloring. InfoProgress and InfoCMD call each other, so one progress code can
 * disable registered controls, set the status and switch silence mode together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;

namespace PriveLio
{
    /// <summary>
    /// Static, so all routed output in the process shares one set of registered controls and one
    /// silence flag.
    /// </summary>
    public static class CLF
    {
        /// <summary>
        /// Control recovered from the handle passed to Initialize; its ProductName titles every
        /// message box below, so those dialogs need Initialize to have run.
        /// </summary>
        private static Control thisApp = null;
        /// <summary>
        /// Tab control switched by the TAB: command; while null, that command does nothing.
        /// </summary>
        private static TabControl xTAB = null;
        /// <summary>
        /// Command box that receives InfoCMD text and colored lines; when null, those go to the
        /// console instead.
        /// </summary>
        private static RichTextBox xCMD = null;
        /// <summary>
        /// Output box for InfoRTB text; when null, plain text goes to the console and keyword
        /// coloring is skipped.
        /// </summary>
        private static RichTextBox xOUT = null;
        /// <summary>
        /// Tool-strip progress bar and status label, used only when the plain bar and label below
        /// are null.
        /// </summary>
        private static ToolStripProgressBar xTSPB = null;
        private static ToolStripStatusLabel xTSSL = null;
        /// <summary>
        /// Plain progress bar and status label; InfoProgress and InfoStatus check these before the
        /// tool-strip pair.
        /// </summary>
        private static ProgressBar xProgress = null;
        private static Label xStatus = null;

        /// <summary>
        /// Key for initialization.
        /// USE: to check  not initial method run more than 2 times.
        /// </summary>
        private enum SettingKeysCLF : int
        {
            /// <summary>
            /// Initial value.
            /// </summary>
            INITIALIZED  = 0,
            /// <summary>
            /// URL key detected.
            /// </summary>
            URL_LINK_SET = 1,
            /// <summary>
            /// Cyber link detected.
            /// </summary>
            CYBER_LINK_SET = 2,
            /// <summary>
            /// value of <see cref="xTSPB"/> or <see cref="xTSSL"/>
            /// </summary>
            TOOLSTRIP = 3,
            /// <summary>
            /// value of <see cref="xProgress"/> or <see cref="xStatus"/>
            /// </summary>
            NONTOOLSTRIP = 4,
        }
        /// <summary>
        /// Setup steps already recorded; the URL and version-link keys are checked so repeated
        /// Initialize calls do not set those up again.
        /// </summary>
        private static List<SettingKeysCLF> xKeys = new List<SettingKeysCLF>();


        /// <summary>
        /// Initialize function for MAIN form
        /// </summary>
        /// <param name="AppHandle">Handle_of_main_form "from Form.Handle"</param>
        /// <param name="Output">Output_display_window</param>
        /// <param name="Command">Message_display_window&Command_input</param>
        /// <param name="Tabs">Tab to controll when command<para>If no, use null</para></param>
        /// <param name="LinkType">link conditions,including 
        /// <see cref="LINK_TYPE.NULL"/>
        /// <see cref="LINK_TYPE.FILE"/>
        /// <see cref="LINK_TYPE.FOLDER"/></param>
        public static void Initialize(IntPtr AppHandle, RichTextBox Output, RichTextBox Command, TabControl Tabs = null, LINK_TYPE LinkType = LINK_TYPE.NULL)
        {
            // Control.FromHandle returns null when the handle does not belong to a control of this
            // process, which leaves the message box helpers without a caption source.
            thisApp = Control.FromHandle(AppHandle);

            // These fields are replaced on every call, so the most recent Initialize call decides
            // where output goes.
            xCMD = Command;
            xOUT = Output;
            xTAB = Tabs;

            if (xCMD != null)
            {
                // Link handling is attached only when a link type is requested, the key is not yet
                // recorded and the command box already has DetectUrls on.
                if (LinkType != LINK_TYPE.NULL && !xKeys.Contains(SettingKeysCLF.URL_LINK_SET) && xCMD.DetectUrls) 
                {
                    LinkClick_PowerExtend.SetLinkCLF(xCMD, LinkType);
                    xKeys.CheckAddCLF(SettingKeysCLF.URL_LINK_SET);
                }
            }
        }
        /// <summary>
        /// Initialize function for MAIN form
        /// </summary>
        /// <param name="AppHandle">Handle_of_main_form "from Form.Handle"</param>
        /// <param name="Output">Output_display_window</param>
        /// <param name="Command">Message_display_window&Command_input</param>
        /// <param name="Progress">Progress_bar</param>
        /// <param name="Status">Status_display_label</param>
        /// <param name="VersionCyber">Version_number_display_need_<see cref="CLF.SetVersionLinkCyber(LinkLabel)"/></param>
        /// <param name="Tabs">Tab to controll when command<para>If no, use null</para></param>
        /// <param name="LinkType">link conditions,including 
        /// <see cref="LINK_TYPE.NULL"/>
        /// <see cref="LINK_TYPE.FILE"/>
        /// <see cref="LINK_TYPE.FOLDER"/></param>
        public static void Initialize(IntPtr AppHandle, RichTextBox Output, RichTextBox Command,
            ProgressBar Progress, Label Status, LinkLabel VersionCyber = null, 
            TabControl Tabs = null, LINK_TYPE LinkType = LINK_TYPE.NULL)
        {
            // The shared setup runs first, then the plain bar and label are stored; if both
            // overloads have been called, these take priority over the tool-strip pair.
            Initialize(AppHandle, Output, Command, Tabs, LinkType);

            xProgress = Progress;
            xStatus = Status;

            xKeys.CheckAddCLF(SettingKeysCLF.NONTOOLSTRIP);

            // The version label is set up only on the first call that supplies one. Each call to
            // SetVersionLinkCyber adds another link and another LinkClicked handler.
            if (xKeys.Contains(SettingKeysCLF.CYBER_LINK_SET))
                return;
            else if (VersionCyber != null)
            {
                SetVersionLinkCyber(VersionCyber);

                xKeys.Add(SettingKeysCLF.CYBER_LINK_SET);
            }
        }
        /// <summary>
        /// Initialize function for MAIN form
        /// </summary>
        /// <param name="AppHandle">Handle_of_main_form "from Form.Handle"</param>
        /// <param name="Output">Output_display_window</param>
        /// <param name="Command">Message_display_window&Command_input</param>
        /// <param name="ProgessBar">Progress_bar</param>
        /// <param name="StatusLabel">Status_display_label</param>
        /// <param name="version">Version_number_display_need_<see cref="CLF.SetVersionLinkCyber(ToolStripStatusLabel, ToolStripStatusLabel)"/></param>
        /// <param name="cyber">Version_number_display_need_<see cref="CLF.SetVersionLinkCyber(ToolStripStatusLabel, ToolStripStatusLabel)"/></param>
        /// <param name="Tabs">Tab to controll when command<para>If no, use null</para></param>
        /// <param name="LinkType">link conditions,including 
        /// <see cref="LINK_TYPE.NULL"/>
        /// <see cref="LINK_TYPE.FILE"/>
        /// <see cref="LINK_TYPE.FOLDER"/></param>
        public static void Initialize(IntPtr AppHandle, RichTextBox Output, RichTextBox Command,
            ToolStripProgressBar ProgessBar, ToolStripStatusLabel StatusLabel, ToolStripStatusLabel version = null, ToolStripStatusLabel cyber = null, 
            TabControl Tabs = null, LINK_TYPE LinkType = LINK_TYPE.NULL)
        {
            // Same shared setup; the tool-strip bar and label stored here are used only while no
            // plain bar or label is registered.
            Initialize(AppHandle, Output, Command, Tabs, LinkType);

            xTSPB = ProgessBar;
            xTSSL = StatusLabel;

            xKeys.CheckAddCLF(SettingKeysCLF.TOOLSTRIP);
            
            // Both overloads check the same key, so version labels are set up at most once,
            // whichever overload does it.
            if (xKeys.Contains(SettingKeysCLF.CYBER_LINK_SET))
                return;
            else 
            {
                // The key is recorded only when both labels are supplied, so a later call that
                // passes them can still set it up.
                if (cyber != null && version != null)
                {
                    SetVersionLinkCyber(cyber, version);
                    xKeys.Add(SettingKeysCLF.CYBER_LINK_SET);
                }
            }
        }

        /// <summary>
        /// Separator that InfoOut adds around a message: the FRONT_ values write before the text,
        /// the others after it, and NONE writes nothing.
        /// </summary>
        public enum TYPE_NEWLINE : int
        {
            NONE        = 0,
            SPACE       = 1,
            NEW_LINE    = 2,
            NEW2LINE    = 3,
            FRONT_LINE  = 4,
            FRONT_SPACE = 5,
            TAB         = 6,
            FRONT_TAB   = 7,
        }

        /// <summary>
        /// Each separator is written by a recursive call with NONE, so it passes the same silence
        /// check and keyword matching as normal text; a lone "\n" matches no keyword and is
        /// appended as is.
        /// </summary>
        public static void InfoOut(string str, TYPE_NEWLINE newline = TYPE_NEWLINE.NONE)
        {
            switch (newline)
            {
                case TYPE_NEWLINE.FRONT_LINE:
                    InfoOut("\n", TYPE_NEWLINE.NONE);
                    break;
                case TYPE_NEWLINE.FRONT_SPACE:
                    InfoOut(" ", TYPE_NEWLINE.NONE);
                    break;
                case TYPE_NEWLINE.FRONT_TAB:
                    InfoOut("\t", TYPE_NEWLINE.NONE);
                    break;
            }

            // A "CMD:" prefix is stripped and handled as a command even in silence mode, so
            // "CMD:STATUS:Busy" still updates the status label while ordinary text is dropped.
            if (str.StartsWith("CMD:"))
                InfoCMD(str.Substring("CMD:".Length));
            else
            {
                // Returning here also skips the trailing separator, so nothing of a silenced
                // message reaches the output.
                if (xModeSilence) return;
                InfoRTB(str);
            }

            switch (newline)
            {
                case TYPE_NEWLINE.SPACE:
                    InfoOut(" ", TYPE_NEWLINE.NONE);
                    break;
                case TYPE_NEWLINE.NEW_LINE:
                    InfoOut("\n", TYPE_NEWLINE.NONE);
                    break;
                case TYPE_NEWLINE.NEW2LINE:
                    InfoOut("\n\n", TYPE_NEWLINE.NONE);
                    break;
                case TYPE_NEWLINE.TAB:
                    InfoOut("\t", TYPE_NEWLINE.NONE);
                    break;
            }
        }

        /// <summary>
        /// Set by MODE:SILENCE and by progress code "0S"; cleared by MODE:AUTO and when progress
        /// finishes through "100" or the last "S100". It only affects non-command text passing
        /// through InfoOut, not direct InfoRTB calls.
        /// </summary>
        private static bool xModeSilence = false;

        /// <summary>
        /// The text before the first colon picks the action. STATUS, PROGRESS and TAB use only the
        /// second segment, so "STATUS:a:b" shows just "a", while MSG takes the whole remainder and
        /// keeps its colons.
        /// </summary>
        public static void InfoCMD(string str)
        {
            string[] sary = str.Split(':');
            int num;

            switch (sary[0] + ":")
            {
                // A bare "PROGRESS" without a colon still matches and advances the bar one step
                // through code "P"; with a value, the value string goes to InfoProgress without
                // status text.
                case "PROGRESS:":
                    if (sary.Length > 1)
                        InfoProgress(sary[1], null);
                    else
                        InfoProgress("P");

                    break;

                case "STATUS:":
                    if (sary.Length > 1)
                        InfoStatus(sary[1]);

                    break;

                case "MSG:":
                    if (sary.Length > 1)
                        ShowMessage(str.Substring("MSG:".Length));

                    break;
                case "BUTTON:":
                    // OFF disables every control registered with AddRestControlButton, and ON
                    // hands them to CTF.DelayControlOn.
                    if (sary.Length > 1)
                        switch (sary[1])
                        {
                            case "OFF":
                                RestControlsOff();
                                break;
                            case "ON":
                                DelayRestControlsOn();
                                break;
                            default:
                                if (sary.Length > 2 && int.TryParse(sary[2], out num))
                                    xProgress.Value = num < 100 ? num : 100;
                                break;
                        }
                    break;

                // Only SILENCE and AUTO are recognized; any other mode word leaves the current
                // mode unchanged.
                case "MODE:":
                    if (sary.Length > 1)
                        switch (sary[1])
                        {
                            case "SILENCE":
                                xModeSilence = true;
                                break;

                            case "AUTO":
                                xModeSilence = false;
                                break;
                        }
                    break;

                // Ignored when no tab control was registered.
                case "TAB:":
                    if (sary.Length > 1 && xTAB != null)
                        xTAB.SelectedIndex = StringParse_PowerExtend.ParseCLF(sary[1]);
                    break;

                // Any unrecognized first word, including text with no colon at all, is treated as
                // an ordinary message line.
                default:

                    if (xCMD != null)
                    {
                        // A path written as "<path>" after at least one leading character is made
                        // absolute and rewritten as a file URI, so the detected link opens the
                        // file. The output keeps the text up to and including '<', then the URI,
                        // then everything from '>' onward. A '<' at index 0, or one with no '>'
                        // after it, does not trigger this conversion.
                        if (str.IndexOf("<") > 0 && str.IndexOf(">") > str.IndexOf("<"))
                        {
                            xCMD.AppendText(str.Substring(0, str.IndexOf("<") + 1));

                            // Path.GetFullPath resolves a relative name against the current
                            // working directory, and new Uri on that absolute path gives a file
                            // URI. For example, "File <out.txt> is created!" becomes "File <",
                            // then the URI of the full path, then "> is created!" and a newline.
                            string fullname = Path.GetFullPath(str.Substring(str.IndexOf("<") + 1, str.IndexOf(">") - str.IndexOf("<") - 1));//rel path

                            xCMD.AppendText(new Uri(fullname).ToString());
                            xCMD.AppendText(str.Substring(str.IndexOf(">"), str.Length - str.IndexOf(">")) + Environment.NewLine);
                        }
                        else
                            xCMD.AppendText(str + Environment.NewLine);

                        xCMD.ScrollToCaret();
                    }
                    else
                        Console.WriteLine(str);

                    break;
            }
        }

        /// <summary>
        /// Colored variant with no command parsing: it passes the inverse of the color and the
        /// color itself to ColorFixOut, so Color.Red is paired with (0,255,255).
        /// </summary>
        public static void InfoCMD(string str, Color color)
        {
            if (xCMD != null)
            {
                xCMD.ColorFixOut(str, color.ReverseColorCLF(), color);
                xCMD.ScrollToCaret();
            }
            else
                Console.WriteLine(str);
        }

        /// <summary>
        /// The plain label wins over the tool-strip label. With neither, the text goes to InfoCMD
        /// and is parsed there, so a status such as "MSG:x" opens a message box.
        /// </summary>
        public static void InfoStatus(string str)
        {
            if (xStatus != null)
            {
                xStatus.Text = str;
                // Refresh forces an immediate repaint, so the text appears even while the calling
                // code keeps the UI thread busy.
                xStatus.Refresh();
            }
            else if (xTSSL != null)
            {
                xTSSL.Text = str;
                // A tool-strip item has no Refresh of its own, so its owning strip is repainted
                // instead.
                xTSSL.GetCurrentParent().Refresh();
            }
            else InfoCMD(str);
        }

        /// <summary>
        /// Step count and total of the outer task. A non-sub InfoProgress(int) call sets them, and
        /// sub-steps and the "S0"/"S100" codes read them; xPG_Fin starts at 1, so those divisions
        /// do not divide by zero before the first call.
        /// </summary>
        public static int xPG_Now = 0;
        public static int xPG_Fin = 1;

        /// <summary>
        /// A non-sub call records now/finish as the outer step, so (3, 4) shows 75 and "Proceed
        /// (3/4)". A sub call maps a sub-step into the current outer step: with outer 2/5, (30,
        /// 100, true) gives now 2*100+30=230 and finish 500, so the bar shows 46 and the status
        /// still reads "Proceed (2/5)". finish must be nonzero.
        /// </summary>
        public static void InfoProgress(int now, int finish = 100, bool sub = false)
        {
            if (sub) { now = xPG_Now * finish + now; finish = xPG_Fin * finish; }
            else { xPG_Now = now; xPG_Fin = finish; }

            string info = "Proceed (" + xPG_Now + "/" + xPG_Fin + ")";

            // Integer division truncates, so 2 of 3 gives 66. The percentage then goes through the
            // string overload, where 0 and 100 trigger the same busy and ready actions as the
            // literal codes.
            int value = now * 100 / finish;
            InfoProgress(value + "", info);
        }

        /// <summary>
        /// Takes either a percentage string or one of the codes below. Each case computes num,
        /// which is written to whichever bar is registered; info, when given, becomes the status
        /// text.
        /// </summary>
        public static void InfoProgress(string str, string info = null)
        {
            int num = 0;
            switch (str)
            {
                // Start of a task: registered controls are disabled, the status shows Busy and the
                // bar goes to 0.
                case "0":
                    InfoCMD("BUTTON:OFF");
                    InfoCMD("STATUS:Busy");
                    break;

                // Same as "0" but also enters silence mode, so ordinary InfoOut text is dropped
                // until "100" or the final "S100".
                case "0S":
                    InfoCMD("BUTTON:OFF");
                    InfoCMD("STATUS:Busy");
                    InfoCMD("MODE:SILENCE");
                    break;

                // End of a task: controls are re-enabled, the status shows Ready, silence mode is
                // left and the bar is full.
                case "100":
                    InfoCMD("BUTTON:ON");
                    InfoCMD("STATUS:Ready");
                    InfoCMD("MODE:AUTO");
                    num = 100;
                    break;

                // Busy indicator that advances the bar by one and wraps from 99 back to 1. With no
                // bar registered, num stays 0.
                case "P":
                    if (xProgress != null)
                        if (xProgress.Value == 99)
                            num = 1;
                        else
                            num = xProgress.Value + 1;
                    else if (xTSPB != null)
                        if (xTSPB.Value == 99)
                            num = 1;
                        else
                            num = xTSPB.Value + 1;
                    break;

                // Start of an outer step: shows the progress reached so far, so step 1 of 4 shows
                // 25.
                case "S0":
                    InfoCMD("BUTTON:OFF");
                    InfoCMD("STATUS:Busy");

                    num = xPG_Now * 100 / xPG_Fin;
                    break;

                // End of an outer step: shows where the next step starts, so step 1 of 4 shows 50.
                // On the last step, 3 of 4, it acts like "100".
                case "S100":

                    if (xPG_Now < xPG_Fin - 1)
                        num = ((xPG_Now + 1) * 100 / xPG_Fin);
                    else
                    {
                        InfoCMD("BUTTON:ON");
                        InfoCMD("STATUS:Ready");
                        InfoCMD("MODE:AUTO");

                        num = 100;
                    }
                    break;

                default:
                    // Any other string is parsed as a number; results from 0 to 100 are used as
                    // is, above 100 become 99 and below 0 become 1.
                    if (StringParse_PowerExtend.TryParseCLF(str, out num, "CMD:Command ERROR! msg= " + str))
                    {
                        if (num > 100)
                            num = 99;
                        else if (num < 0)
                            num = 1;
                    }
                    break;
            }

            // The plain bar comes first, then the tool-strip bar. Without either, progress is
            // drawn on the console as a new line at 0, a dot for each value in between and "done!"
            // at 100.
            if (xProgress != null)
                xProgress.Value = num;
            else if (xTSPB != null)
                xTSPB.Value = num;
            else if (num == 0)
                Console.WriteLine();
            else if (num == 100)
                Console.WriteLine("done!");
            else
                Console.Write(".");

            // Status text is set only when supplied, so percentage-only updates leave the label as
            // it was.
            if (info != null)
                InfoStatus(info);

        }

        /// <summary>
        /// Keyword coloring runs only when an output box exists, because InfoKeyFit writes to it
        /// directly; InfoKeyParse handles the console case itself. Text matched by either method is
        /// written there and not appended again.
        /// </summary>
        public static void InfoRTB(string str)
        {
            if (xOUT != null && InfoKeyFit(str))
                return;

            if (InfoKeyParse(str))
                return;

            if (xOUT != null)
                xOUT.AppendText(str);
            else
                Console.Write(str);
        }

        /// <summary>
        /// Key with foreground and background colors, as stored by AddInfoKey.
        /// </summary>
        private struct InfoColorS
        {
            public string Key;
            public Color ForeColor;
            public Color BackColor;

            public InfoColorS(string key, Color fore, Color back)
            {
                Key = key;
                ForeColor = fore;
                BackColor = back;
            }
        }

        private static List<InfoColorS> xInfoKeyList = new List<InfoColorS>();

        /// <summary>
        /// Matches whole strings: "BAC" is colored, but "BAC " or "xBAC" is not. Only the ~blank~
        /// rule matches a substring, and it draws the whole string with Color.Gray.
        /// </summary>
        private static bool InfoKeyFit(string str)
        {
            switch (str)
            {
                case "BAC":
                    xOUT.ColorFixOut(str, Color.Empty, Color.LightPink);
                    return true;
                case "EOL":
                    xOUT.ColorFixOut(str, Color.Empty, Color.LightCyan);
                    return true;
                case "SET":
                    xOUT.ColorFixOut(str, Color.Empty, Color.LightGreen);
                    return true;
                case "POL+":
                    xOUT.ColorFixOut(str, Color.Empty, Color.LightGreen);
                    return true;
                case "POL-":
                    xOUT.ColorFixOut(str, Color.Empty, Color.LightGreen);
                    return true;
                case "BKPOL+":
                    xOUT.ColorFixOut(str, Color.Empty, Color.LightBlue);
                    return true;
                case "BKPOL-":
                    xOUT.ColorFixOut(str, Color.Empty, Color.LightBlue);
                    return true;
                case "SYNC":
                    xOUT.ColorFixOut(str, Color.Empty, Color.MediumPurple);
                    return true;
                case "SYNCLINE":
                    xOUT.ColorFixOut(str, Color.Empty, Color.MediumPurple);
                    return true;
                default:
                    if (str.Contains("~blank~"))
                    {
                        xOUT.ColorFixOut(str, Color.Gray, Color.Empty);
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// CLEAR, INVALID and VALID are replaced by their action or a fixed message. Any other text
        /// containing '!' is shown as an alert and, on the console, gains a line break. With an
        /// output box, InfoKeyFit runs first, so text containing both ~blank~ and '!' is drawn
        /// gray.
        /// </summary>
        private static bool InfoKeyParse(string str)
        {
            switch (str)
            {
                case "CLEAR":
                    if (xOUT != null) xOUT.Clear();
                    else Console.WriteLine();

                    return true;

                case "INVALID": if (xOUT != null)
                        xOUT.ColorFixOut("Data Check Fail!\r\n", Color.Yellow, Color.Red);
                    else Console.WriteLine("Writen data check fail!\r\n");

                    return true;

                case "VALID":
                    if (xOUT != null)
                        xOUT.ColorFixOut("Data Check OK\r\n", Color.Blue, Color.Lime);
                    else Console.WriteLine("Writen data check OK!\r\n");

                    return true;

                default:
                    if (str.Contains("!"))
                    {
                        if (xOUT != null)
                            xOUT.ColorFixOut(str, Color.Yellow, Color.Red);
                        else Console.WriteLine(str + "\r\n");
                        return true;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Keys are unique by exact string; a duplicate is refused with a message in the command
        /// box, and the first colors stay.
        /// </summary>
        public static void AddInfoKey(string key, Color forecolor, Color backcolor)
        {

            if (xInfoKeyList.Exists(x => x.Key == key))
            {
                InfoCMD("Info. Key occupided!");
                return;
            }
            xInfoKeyList.Add(new InfoColorS(key, forecolor, backcolor));

        }

        /// <summary>
        /// Both overloads forward to FindReplaceCLF on the output box, so Initialize must have
        /// supplied one.
        /// </summary>
        public static void InfoReplace(string Key, Color Fore, Color Back, int start = 0)
        {
            xOUT.FindReplaceCLF(Key, Fore, Back, start);
        }
        public static void InfoReplace(string[] Keys, Color Fore, Color Back, int start = 0)
        {
            xOUT.FindReplaceCLF(Keys, Fore, Back, start);
        }

        /// <summary>
        /// Controls that are disabled while a task runs; filled by AddRestControlButton.
        /// </summary>
        private static List<Control> Rest_Controls = new List<Control>();

        /// <summary>
        /// Controls are identified by Name here: a second control with the same Name is refused
        /// with a message, even if it is a different object.
        /// </summary>
        public static void AddRestControlButton(ref Control control)
        {
            string btn = control.Name;
            if (Rest_Controls.Exists(x => x.Name == btn))
                InfoCMD("Control object occupided!");
            else
                Rest_Controls.Add(control);
        }
        /// <summary>
        /// Run by BUTTON:OFF, which progress codes "0", "0S" and "S0" send.
        /// </summary>
        private static void RestControlsOff()
        {
            Rest_Controls.ForEach(x => x.Enabled = false);
        }

        /// <summary>
        /// Run by BUTTON:ON, which is sent on progress "100" and on the last "S100"; re-enabling is
        /// left to CTF.DelayControlOn.
        /// </summary>
        private static void DelayRestControlsOn()
        {
            CTF.DelayControlOn(Rest_Controls);
        }

        private static void AllTaskStopSet()
        {
            thisApp.FindForm().FormClosing += new FormClosingEventHandler((sender, e) =>
            {
                CTF.RoutineStopAll();
            });
        }

        /// <summary>
        /// Shows only the exception's message, not its type or stack trace.
        /// </summary>
        public static DialogResult ShowError(Exception ex)
        {
            return ShowError(ex.Message);
        }
        /// <summary>
        /// Each dialog from here on takes its caption from the registered form's ProductName.
        /// </summary>
        internal static DialogResult ShowError(string text)
        {
            DialogResult dr = MessageBox.Show(text, thisApp.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return dr;
        }
        public static void ShowMessage(string text)
        {
            MessageBox.Show(text, thisApp.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Same dialog as ShowMessage.
        /// </summary>
        public static void Msg(string text)
        {
            MessageBox.Show(text, thisApp.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns Yes or No, the only buttons offered.
        /// </summary>
        public static DialogResult ShowQuestion(string text)
        {
            DialogResult dr = MessageBox.Show(text, thisApp.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return dr;
        }

        #region ChartImageFormat
        /// <summary>
        /// The dialog opens with PNG selected, because FilterIndex is 1-based and 4 is the fourth
        /// pair. The format follows the chosen name's suffix, matched case-sensitively, so a name
        /// ending in svg, ".PNG" or an unlisted suffix leaves format as passed in. On cancel, it
        /// returns false and leaves both refs unchanged.
        /// </summary>
        public static bool SavePicturesDialog(ref string filename, ref ChartImageFormat format)
        {
            var SaveFile = new SaveFileDialog();
            SaveFile.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|SVG (*.svg)|*.svg|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";
            SaveFile.FilterIndex = 4;
            SaveFile.RestoreDirectory = true;

            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                if (SaveFile.FileName.EndsWith("bmp"))
                    format = ChartImageFormat.Bmp;
                else if (SaveFile.FileName.EndsWith("jpg"))
                    format = ChartImageFormat.Jpeg;
                else if (SaveFile.FileName.EndsWith("emf"))
                    format = ChartImageFormat.Emf;
                else if (SaveFile.FileName.EndsWith("gif"))
                    format = ChartImageFormat.Gif;
                else if (SaveFile.FileName.EndsWith("png"))
                    format = ChartImageFormat.Png;
                else if (SaveFile.FileName.EndsWith("tif"))
                    format = ChartImageFormat.Tiff;

                filename = SaveFile.FileName;

                return true;
            }

            return false;
        }
        #endregion
        #region ImageFormat
        /// <summary>
        /// Same suffix mapping for System.Drawing ImageFormat, but this dialog opens on BMP and is
        /// pre-filled with the incoming filename.
        /// </summary>
        public static bool SavePicturesDialog(ref string filename, ref ImageFormat format)
        {
            var SaveFile = new SaveFileDialog();
            SaveFile.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|SVG (*.svg)|*.svg|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";
            SaveFile.FilterIndex = 1;
            SaveFile.RestoreDirectory = true;
            SaveFile.FileName = filename;

            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                if (SaveFile.FileName.EndsWith("bmp"))
                    format = ImageFormat.Bmp;
                else if (SaveFile.FileName.EndsWith("jpg"))
                    format = ImageFormat.Jpeg;
                else if (SaveFile.FileName.EndsWith("emf"))
                    format = ImageFormat.Emf;
                else if (SaveFile.FileName.EndsWith("gif"))
                    format = ImageFormat.Gif;
                else if (SaveFile.FileName.EndsWith("png"))
                    format = ImageFormat.Png;
                else if (SaveFile.FileName.EndsWith("tif"))
                    format = ImageFormat.Tiff;

                filename = SaveFile.FileName;

                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Callback shapes for passing work to other code; ProcStringDelegate receives the chosen
        /// path in SelectFileLoadAndThen and SelectFileSaveAndThen.
        /// </summary>
        public delegate void ProcObjectDelegate(object obj);

        public delegate void ProcIntDelegate(int num);

        public delegate void ProcDoubleDelegate(double num);

        public delegate void ProcStringDelegate(string str);

        #region openfile
        /// <summary>
        /// Runs fileProc only when the dialog returns a name; cancel does nothing. With an
        /// extension, the open dialog is not locked to it, so other files can still be picked
        /// through All files.
        /// </summary>
        public static void SelectFileLoadAndThen(ProcStringDelegate fileProc, string PEXT = null)
        {
            string s = PEXT == null ? OpenFileWithEXT() : OpenFileWithEXT(PEXT);
            if (s != null) fileProc(s);
        }
        public static void SelectFileSaveAndThen(ProcStringDelegate fileProc, string PEXT = null)
        {
            string s = PEXT == null ? SaveFileWithEXT() : SaveFileWithEXT(PEXT);
            if (s != null) fileProc(s);
        }

        /// <summary>
        /// Creates the file under the name returned by CheckAddFileNameCLF, left empty, and closes
        /// the handle at once so later writers can open it; returns that name.
        /// </summary>
        public static string CreateNewFile(string FileName)
        {
            string pn_org = FileName.CheckAddFileNameCLF();
            System.IO.File.Create(pn_org).Close();
            return pn_org;
        }

        /// <summary>
        /// Returns null on cancel; the filter lists PEXT's entry, if any, followed by All files.
        /// </summary>
        public static string SaveFileWithEXT(string PEXT = null)
        {
            var OpenFile = new SaveFileDialog();
            OpenFile.Filter = GenFilter(PEXT);

            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                return OpenFile.FileName;
            }
            return null;
        }

        public static string OpenFileWithEXT()
        {
            var OpenFile = new OpenFileDialog();
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                return OpenFile.FileName;
            }
            return null;
        }

        /// <summary>
        /// With lockEXT, a name not ending in PEXT is refused with a message and null is returned.
        /// The check is a plain suffix test, so "txt" also accepts "a.ctxt".
        /// </summary>
        public static string OpenFileWithEXT(string PEXT, bool lockEXT = false)
        {
            var OpenFile = new OpenFileDialog();
            OpenFile.Filter = GenFilter(PEXT);
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                if (!lockEXT || OpenFile.FileName.EndsWith(PEXT))
                {
                    return OpenFile.FileName;
                }
                else
                {
                    CLF.InfoCMD("Please select a ." + PEXT + " file to process.\r\n");
                }
            }
            return null;
        }

        /// <summary>
        /// Each entry of PEXTS becomes one filter. MULTI allows several files; otherwise the array
        /// holds the single chosen name. Returns null on cancel.
        /// </summary>
        public static string[] OpenFileWithEXT(string[] PEXTS, bool MULTI)
        {
            var OpenFile = new OpenFileDialog();
            if (MULTI) OpenFile.Multiselect = true;
            OpenFile.Filter = GenFilter(PEXTS);
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                return OpenFile.FileNames;
            }
            return null;
        }

        /// <summary>
        /// All files is always the last filter entry; a null extension gives only that entry.
        /// </summary>
        private static string GenFilter(string EXT)
        {
            return (EXT == null ? "" : ExtToFilter(EXT)) + "All files (*.*)|*.*";
        }

        private static string GenFilter(string[] Exts)
        {
            string s = "";
            foreach (string e in Exts)
                s += ExtToFilter(e);
            return s + "All files (*.*)|*.*";
        }

        /// <summary>
        /// A single item gives a filter named by the upper-cased extension: "txt" or ".txt" gives
        /// "TXT (*.txt)|*.txt|". With several comma-separated items, the first is the description
        /// and the rest are extensions: "Text,txt,log" gives "Text (*.txt,*.log)|*.txt;*.log|". A
        /// description already ending in '|' skips the generated list: "Text|,txt" gives
        /// "Text|*.txt|".
        /// </summary>
        private static string ExtToFilter(string EXT)
        {
            string[] arys = EXT.Trim().Split(',');
            if (arys.Length == 1)
            {
                string where = arys[0].Trim().StartsWith(".") ? arys[0].Trim().Substring(1) : arys[0].Trim();
                return where.ToUpper() + " (*." + where + ")|*." + where + "|";
            }
            else//(arys.Length > 1)
            {
                // Extensions after the first item get a leading dot if they lack one; the first
                // item is kept as the description.
                for (int i = 1; i < arys.Length; i++)
                    arys[i] = arys[i].Trim().StartsWith(".") ? arys[i].Trim() : "." + arys[i].Trim();

                string ret = arys[0];

                if (!arys[0].EndsWith("|"))
                {
                    ret += " (*" + arys[1];
                    for (int i = 2; i < arys.Length; i++)
                        ret += ",*" + arys[i];
                    ret += ")|";
                }

                ret += "*" + arys[1];
                for (int i = 2; i < arys.Length; i++)
                    ret += ";*" + arys[i];
                ret += "|";

                // Every result ends with '|', so GenFilter can concatenate entries and append All
                // files directly.
                return ret;
            }
        }
        #endregion

        #region StreamWriter

        public static StreamWriter CheckAddStreamWriterCLF(ref string pn_org)
        {
            // The assignment inside string.Format updates pn_org before the message is built, so
            // the caller's variable and the reported name both hold the final name; the "<...>"
            // form makes InfoCMD show it as a file link.
            InfoCMD(string.Format("File <{0}> is created!", pn_org = pn_org.CheckAddFileNameCLF()));
            return new StreamWriter(pn_org);
        }

        public static BinaryWriter CheckAddBinaryWriterCLF(ref string pn_org)
        {
            InfoCMD(string.Format("File <{0}> is created!", pn_org = pn_org.CheckAddFileNameCLF()));
            // FileMode.Create overwrites an existing file of that name.
            return new BinaryWriter(new FileStream(pn_org, FileMode.Create));
        }

        /// <summary>
        /// True only when the argument list is non-empty and its first entry is an existing file;
        /// later arguments are ignored.
        /// </summary>
        public static bool CheckArgsIsFile(string[] args)
        {
            if (args != null && args.Length > 0 && File.Exists(args[0]))
                return true;
            else return false;
        }
        #endregion

        #region picture

        /// <summary>
        /// Maps a value onto a color ramp in 256-wide bands: 0-255 black to blue, then blue to
        /// cyan, cyan to green, green to yellow, yellow to red, red to magenta, magenta to white
        /// (1536-1791), and white from 1792 up. For example, 600 is band 2 with remainder 88,
        /// giving G=255 and B=167. A value from -255 to -1 lands in band 0 with a negative
        /// remainder, which Color.FromArgb rejects.
        /// </summary>
        public static Color GetColorHigh(int high)
        {
            int R = 0;
            int G = 0;
            int B = 0;

            int quo = high / 256;
            int rem = high % 256;

            switch (quo)
            {
                case 0:
                    B = rem;
                    break;

                case 1:
                    B = 255;
                    G = rem;
                    break;

                case 2:
                    G = 255;
                    B = 255 - rem;
                    break;

                case 3:
                    G = 255;
                    R = rem;
                    break;

                case 4:
                    R = 255;
                    G = 255 - rem;
                    break;

                case 5:
                    R = 255;
                    B = rem;
                    break;

                case 6:
                    R = B = 255;
                    G = rem;
                    break;

                default:
                    R = G = B = 255;
                    break;
            }


            return Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Values at or below min are black. Above it, the offset is divided by div: high 1100, min
        /// 100 and div 2 give 500, which is blue with G=244. div must be nonzero.
        /// </summary>
        public static Color GetColorHigh(int high, int div, int min)
        {
            if (high <= min)
                return Color.Black;

            return GetColorHigh((high - min) / div);
        }

        /// <summary>
        /// Like the divided form but scales up: high 110, min 100 and mul 60 give 600.
        /// </summary>
        public static Color GetColorHighMul(int high, int mul, int min)
        {
            if (high <= min)
                return Color.Black;

            return GetColorHigh((high - min) * mul);
        }
        #endregion

        /// <summary>
        /// Inverts each channel, so (255,0,0) becomes (0,255,255); FromArgb with three values makes
        /// the result fully opaque, whatever the input alpha.
        /// </summary>
        public static Color ReverseColorCLF(this Color color)
        {
            int R = 255 - color.R;
            int G = 255 - color.G;
            int B = 255 - color.B;

            return Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Compares element by element over bufIn's length and stops at the first difference;
        /// bufOut must be at least that long, and any extra elements are not compared.
        /// </summary>
        public static bool CheckBufs(ref byte[] bufIn, ref byte[] bufOut)
        {
            for (int i = 0; i < bufIn.Length; i++)
                if (bufIn[i] != bufOut[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Forwards to CTF.callAppendText with the text first and the box second.
        /// </summary>
        public static void CallAppendTextCLF(this TextBoxBase tb, string info)
        {
            CTF.callAppendText(info, tb);
        }

        /// <summary>
        /// Forwards to CTF.callSetText with the text first and the control second.
        /// </summary>
        public static void CallSetTextCLF(this Control tb, string info)
        {
            CTF.callSetText(info, tb);
        }

        /// <summary>
        /// Shows "Version " with the trimmed file version and a credit, and makes the last five
        /// characters a link whose data is a mail URI; clicking it starts that URI through
        /// Process.Start.
        /// </summary>
        public static void SetVersionLinkCyber(this LinkLabel label)
        {
            string VersionInfo = getVersionInfo();
            label.Text = "Version " + VersionInfo + " by Nolan";
            label.Links.Add((label.Text.Length - 5), 5, "mailto:nolan.dev@mail.example");
            label.LinkClicked += new LinkLabelLinkClickedEventHandler((sender, args) => {
                Process.Start((string)args.Link.LinkData);
            });
        }

        /// <summary>
        /// Splits the same text across two status items: label gets the version, and cyber becomes
        /// a link whose mail URI is kept in Tag and read back when clicked.
        /// </summary>
        public static void SetVersionLinkCyber(this ToolStripStatusLabel cyber, ToolStripStatusLabel label)
        {
            string VersionInfo = getVersionInfo();
            label.Text = "Version " + VersionInfo + " by";
            cyber.Text = "Nolan";
            cyber.IsLink = true;
            cyber.Tag = "mailto:nolan.dev@mail.example";
            cyber.Click += new EventHandler((sender, args) => {
                Process.Start(cyber.Tag.ToString());
            });
        }


        /// <summary>
        /// A click opens the readme in a modal window; the text is captured when this method is
        /// called.
        /// </summary>
        public static void SetReadmeCyber(this ToolStripStatusLabel link, string readme)
        {
            link.Font = new Font("Calibri", 8f, FontStyle.Italic);
            link.Text = "Readme";
            link.IsLink = true;
            link.Click += new EventHandler((sender, args) => {
                ShowReadmeCyber(readme);
            });
        }

        /// <summary>
        /// Builds a modal read-only window sized to the text plus 200 pixels each way, capped at
        /// 960 by 800, so a preferred size of 900 by 300 becomes 960 by 500. KeyPreview lets the
        /// form see Escape or F1 before the text box does, and either key closes it.
        /// </summary>
        public static void ShowReadmeCyber(string readme, Font font = null)
        {
            var rtb = new RichTextBox();
            if (font != null) rtb.Font = font;

            rtb.Dock = DockStyle.Fill;
            RichTextBox_PowerExtend.AppendCTF(rtb, readme);
            rtb.ReadOnly = true;

            var ff = new Form();
            ff.Controls.Add(rtb);
            ff.Size = rtb.PreferredSize;
            ff.Width = ff.Width + 200 > 960 ? 960 : ff.Width + 200;
            ff.Height = ff.Height + 200 > 800 ? 800 : ff.Height + 200;
            ff.FormBorderStyle = FormBorderStyle.FixedSingle;
            ff.Text = "Readme";
            ff.KeyPreview = true;
            ff.KeyDown += new KeyEventHandler((sender, e) =>
            {
                if (e.KeyData == Keys.Escape || e.KeyData == Keys.F1)
                    ff.Close();
            });

            ff.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            ff.Dispose();
        }

        private static string getVersionInfo()
        {
            var verStr = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            verStr = verStr.Substring(0, verStr.LastIndexOf('.'));
            verStr = verStr.Substring(0, verStr.LastIndexOf('.'));
            return verStr;
        }

        /// <summary>
        /// The name must be the full manifest resource name; when no such resource exists, the
        /// stream is null and the StreamReader constructor throws.
        /// </summary>
        public static StreamReader GetMR_Stream(string resource)
        {
            return new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resource));
        }

        public static Assembly GetMR()
        {
            return Assembly.GetExecutingAssembly();
        }

        /// <summary>
        /// Conditional("DEBUG") removes calls to these overloads, including the evaluation of their
        /// arguments, from builds where DEBUG is not defined.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Debug(String str)
        {
            Console.WriteLine(str);
        }

        [Conditional("DEBUG")]
        public static void Debug(Int32 str)
        {
            Console.WriteLine(str);
        }
        [Conditional("DEBUG")]
        public static void Debug(Double str)
        {
            Console.WriteLine(str);
        }
    }
}
