using System;
using System.IO;

namespace PriveLio
{
    /// <summary>
    /// Number Formating
    /// </summary>
    public static class String_PowerExtend
    {
        // Fill with space
        // stlyle = left,right,center
        static private string StringFillSpace(this string str, int length, string pos = "Left")
        {
            // A null str gets the full length as padding. When str is already longer, no padding
            // is added and nothing is cut.
            if (str != null) length -= str.Length;

            string sp = "";

            while (length-- > 0) sp += " ";

            // pos is case-insensitive; an unknown value returns str without padding.
            switch (pos.ToUpper())
            {
                case "L":
                case "LEFT":
                    return str + sp;
                case "R":
                case "RIGHT":
                    return sp + str;
                case "C":
                case "CENTER":
                    // Any odd extra space goes to the right, e.g. "ab" at length 5 centred gives "
                    // ab  ".
                    return sp.Insert(sp.Length / 2, str);
                default:
                    return str;
            }
        }

        /// <summary>
        /// Fill Space
        /// </summary>
        /// <param name="str">String to fill space</param>
        /// <param name="length">Target length</param>
        /// <param name="pos">Position, Left, Right, Center</param>
        /// <returns>Result string</returns>
        static public string FillSpaceCLF(this string str, int length, string pos)
        {
            return StringFillSpace(str, length, pos);
        }

        /// <summary>
        /// Fill Space
        /// </summary>
        /// <param name="strInt">Number to fill space</param>
        /// <param name="length">Target length</param>
        /// <param name="pos">Position, Left, Right, Center</param>
        /// <returns>Result string</returns>
        static public string FillSpaceCLF(this int strInt, int length, string pos)
        {
            return StringFillSpace(strInt.ToString(), length, pos);
        }

        static public string FillSpaceCLF(this double strDouble, int length, string pos)
        {
            return StringFillSpace(strDouble.ToString(), length, pos);
        }

        /// <summary>
        /// Throws NullReferenceException if str is null, because of ToString.
        /// </summary>
        static public string FSCLF<T>(this T str, int length, string pos = "Left")
        {
            return StringFillSpace(str.ToString(), length, pos);
        }

        //---------------------------------------------------------
        // Tab to sp
        // stlyle =     replace all Tab to space
        //              using only a space between words
        static public string FixSpaceCLF(this string str, bool tab2sp = true, bool trim = true)
        {
            // Tabs become spaces before runs are collapsed, so mixed tab and space runs also
            // reduce to one space.
            if(tab2sp) str = str.Replace('\t', ' ');
            if(trim) str = str.Trim();
            // Each Replace only halves runs, so it is repeated until no double space is left.
            while(str.Contains("  "))
            {
                str = str.Replace("  ", " ");
            }

            return str;
        }

        static public string GetLastCharCLF(this string str, int count = 1)
        {
            // count greater than the length throws ArgumentOutOfRangeException.
            return str.Substring(str.Length - count);
        }

        /// <summary>
        /// Erase Comment
        /// </summary>
        /// <param name="line">String</param>
        /// <param name="comment">Comment Symbol</param>
        /// <returns>Trimmed text before the comment</returns>
        static public string EraseCommentCLF(this string line, string comment = "//")
        {
            // Only the first occurrence counts, even one inside a quoted string.
            int pos = line.IndexOf(comment);

            if (pos < 0) return (line.Trim());

            return (line.Substring(0, pos).Trim());
        }
        //---------------------------------------------------------
        // File Path Check
        /// <summary>
        /// Insert an ext to a File Path
        /// </summary>
        /// <param name="pn">File path</param>
        /// <param name="key">Key to insert</param>
        /// <returns>Path with the key inserted before the extension</returns>
        static public String FileInsertExtCLF(this string pn,string key)
        {
            // The last dot is used, so "a.tar.gz" with "-1" gives "a.tar-1.gz". A dot in a folder
            // name does not count, so a file with no extension gets the key at its end.
            int pos = pn.LastIndexOf('.') > pn.LastIndexOfAny(new[] { '\\', '/' }) ? pn.LastIndexOf('.') : pn.Length;

            return pn.Insert(pos, key);
        }

        static public bool IsFileExtCLF(this string pn, string pext)
        {
            // Accepts the extension with or without a leading dot. A path with no dot has no
            // extension.
            if (pext[0] != '.') pext = '.' + pext;

            return pn.Contains(".") && pn.Substring(pn.LastIndexOf('.')) == pext;
        }
        /// <summary>
        /// Replace file extension
        /// </summary>
        /// <param name="pn">File path</param>
        /// <param name="pext">New extension</param>
        /// <returns>Path with the new extension</returns>
        static public String FileChangeExtCLF(this string pn, string pext)
        {
            int pos = pn.LastIndexOf('.') > pn.LastIndexOfAny(new[] { '\\', '/' }) ? pn.LastIndexOf('.') : pn.Length;

            if (pext[0] == '.') return pn.Substring(0, pos) + pext;
            else return pn.Substring(0, pos) + "." + pext;
        }

        static public string FilePostfixCLF(this string pn, string postfix)
        {
            // Removes the extension; the postfix must bring its own extension if one is wanted.
            int pos = pn.LastIndexOf('.') > pn.LastIndexOfAny(new[] { '\\', '/' }) ? pn.LastIndexOf('.') : pn.Length;

            return pn.Substring(0, pos) + postfix;
        }

        /// <summary>
        /// Check existing file and add a number to the filename.
        /// </summary>
        /// <param name="pn_org">Original Path</param>
        /// <param name="zerofn">Keep the original path if no such file exists</param>
        /// <param name="sp">Separator before the number</param>
        /// <returns>First free path with separator and number</returns>
        static public String CheckAddFileNameCLF(this string pn_org, bool zerofn = false, string sp = "-")
        {
            // With zerofn, the bare name is used while it is free; otherwise numbering always
            // starts at sp+0.
            if (zerofn && !File.Exists(pn_org)) return pn_org;

            int i = 0;
            // Probes name-0, name-1, ... until one does not exist. Another process can create that
            // file between this check and its use.
            while (true)    // pn_org-0, pn_org-1, ...
            {
                String pn_new = FileInsertExtCLF(pn_org, sp + i);
                if (!File.Exists(pn_new)) return pn_new;

                i++;
            }
            
        }



        //---------------------------------------------------------
        // SubMod
        /// <summary>
        /// Break a string into length
        /// </summary>
        /// <param name="str">String</param>
        /// <param name="step">Split Length</param>
        /// <returns>Parts, the last one holding the remainder</returns>
        static public string[] SplitSubModCLF(this string str, int step)
        {
            // Ceiling division: length 10, step 4 gives 3 parts "4,4,2". An empty string gives 0
            // parts.
            int stringLine = (str.Length + (step - 1)) / step;
            var o = new string[stringLine];
            for (int i = 0; i < stringLine - 1; i++)
            {
                o[i] = str.Substring(i * step, step);
            }
            if (stringLine > 0) o[stringLine - 1] = str.Substring((stringLine - 1) * step);

            return o;
        }


        /// <summary>
        /// Break a string into sub-array of the given step length
        /// </summary>
        /// <param name="str">String</param>
        /// <param name="step">Sub length</param>
        /// <returns>Full-length parts only</returns>
        static public string[] SplitSubCLF(this string str, int step)
        {
            // Floor division: a remainder shorter than step is dropped, e.g. length 10, step 4
            // keeps only 2 parts.
            int stringLine = str.Length / step;
            var o = new string[str.Length / step];

            for (int i = 0; i < stringLine; i++)
            {
                o[i] = str.Substring(i * step, step);
            }

            return o;
        }
    }
}
