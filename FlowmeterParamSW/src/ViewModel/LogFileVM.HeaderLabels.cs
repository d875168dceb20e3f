/*
 * Turns the header cells of a loaded log file into per-column checkbox labels and unit titles,
 * kept in numbered fields of the view model. Column i of row 0 in the two-dimensional logfile
 * array feeds the pair labelN and ytitelN, where N = i − 1, for columns 2 through 51; no other
 * column has a case. Every case runs the same three steps. It takes the text before the first "["
 * as the label, takes the span from that "[" through the first "]" as the title, then rewrites one
 * of two literal unit patterns in that title. The method returns nothing, so its result is seen
 * only through those fields.
 */
using System;
using System.Linq;


namespace FlowmeterParamSW.ViewModel
{
    public partial class LogFileVM : ViewModelBase
    {
        /// <summary>
        /// Fills one label/title pair from the header cell logfile[0, i]. The cell must be
        /// non-null, because Contains is called on it first and would throw NullReferenceException.
        /// A column index with no case (0, 1, or above 51) leaves every field as it was. A header
        /// without "[" writes only the label, so the matching ytitel field keeps whatever an
        /// earlier call stored.
        /// </summary>
        private void set_checkbox_label(int i)
        {
            // Case values run from 2 to 51 without gaps, and each one writes exactly one pair
            // numbered one less than the column: column 2 lands in label1 and column 51 in
            // label50.
            switch (i)
            {

                // Column 2 is the first handled cell. The comments inside this case spell out the
                // steps that all later cases repeat with their own pair of fields.
                case 2:
                    // The test looks only for an opening square bracket. "(" and "{" are not
                    // recognised, so "Flow (l/h)" takes the else branch and becomes a label in
                    // full.
                    if (logfile[0, i].Contains("["))
                    {
                        // Substring(0, index of "[") keeps everything before the bracket,
                        // including any space. For "Flow [l/h] avg" the "[" sits at index 5, so
                        // label1 becomes "Flow " with a trailing space. This call cannot throw,
                        // because the branch is only entered when "[" was found.
                        label1 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        // The title starts at the first "[" and has length (index of "]") − (index
                        // of "[") + 1, so both brackets are kept. For "Flow [l/h] avg" that is 9 −
                        // 5 + 1 = 5, giving "[l/h]", and " avg" after the bracket is dropped. A
                        // "]" must follow the first "["; for "Temp [K" the length is −1 − 5 + 1 =
                        // −5 and Substring throws ArgumentOutOfRangeException.
                        ytitel1 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);
                        // Only ytitel1 is checked, so a matching pattern in the label part stays
                        // as it is. The first pattern is tested first and the second only through
                        // else-if, so a title holding both gets only the "°C" rewrite. Replace
                        // then rewrites every occurrence of the matched pattern in the title, not
                        // just the first.
                        if (ytitel1.Contains("�C"))
                            ytitel1 = ytitel1.Replace("�C", "°C");
                        else if (ytitel1.Contains("m�"))
                            ytitel1 = ytitel1.Replace("m�", "m3");
                    }
                    else
                    {
                        // With no "[" the whole cell becomes the label (an empty cell gives label1
                        // ""), and ytitel1 is not touched here.
                        label1 = logfile[0, i];
                    }
                    break;


                // Column 3 fills label2 and ytitel2. A unit written with no space, as in
                // "Pressure[bar]", gives label2 "Pressure" and ytitel2 "[bar]": "[" at index 8 and
                // "]" at 12 give length 12 − 8 + 1 = 5.
                case 3:
                    if (logfile[0, i].Contains("["))
                    {
                        label2 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel2 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);
                        if (ytitel2.Contains("�C"))
                            ytitel2 = ytitel2.Replace("�C", "°C");
                        else if (ytitel2.Contains("m�"))
                            ytitel2 = ytitel2.Replace("m�", "m3");
                    }
                    else
                    {
                        label2 = logfile[0, i];
                    }
                    break;


                // Column 4 fills label3 and ytitel3. A cell that starts with its unit, such as
                // "[V]", gives an empty label3, because the text before index 0 is empty. ytitel3
                // becomes "[V]" from length 2 − 0 + 1 = 3.
                case 4:
                    if (logfile[0, i].Contains("["))
                    {
                        label3 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel3 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);
                        if (ytitel3.Contains("�C"))
                            ytitel3 = ytitel3.Replace("�C", "°C");
                        else if (ytitel3.Contains("m�"))
                            ytitel3 = ytitel3.Replace("m�", "m3");
                    }
                    else
                    {
                        label3 = logfile[0, i];
                    }
                    break;


                // Column 5 fills label4 and ytitel4, using only the first "[" and first "]".
                // "Level [%] [mm]" has them at 6 and 8, so ytitel4 is "[%]" and the second unit
                // "[mm]" is lost.
                case 5:
                    if (logfile[0, i].Contains("["))
                    {
                        label4 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel4 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);
                        if (ytitel4.Contains("�C"))
                            ytitel4 = ytitel4.Replace("�C", "°C");
                        else if (ytitel4.Contains("m�"))
                            ytitel4 = ytitel4.Replace("m�", "m3");
                    }
                    else
                    {
                        label4 = logfile[0, i];
                    }

                    break;


                // Column 6 fills label5 and ytitel5. A cell that is a lone "[" does not throw:
                // IndexOf("]") is −1, the length is −1 − 0 + 1 = 0, and both label5 and ytitel5
                // become empty strings.
                case 6:
                    if (logfile[0, i].Contains("["))
                    {
                        label5 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel5 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);
                        if (ytitel5.Contains("�C"))
                            ytitel5 = ytitel5.Replace("�C", "°C");
                        else if (ytitel5.Contains("m�"))
                            ytitel5 = ytitel5.Replace("m�", "m3");
                    }
                    else
                    {
                        label5 = logfile[0, i];
                    }
                    break;

                // Column 7 fills label6 and ytitel6. When "]" comes right before "[", as in
                // "a][b", the length is 1 − 2 + 1 = 0. ytitel6 becomes "" while label6 is "a]".
                case 7:
                    if (logfile[0, i].Contains("["))
                    {
                        label6 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel6 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);

                        if (ytitel6.Contains("�C"))
                            ytitel6 = ytitel6.Replace("�C", "°C");
                        else if (ytitel6.Contains("m�"))
                            ytitel6 = ytitel6.Replace("m�", "m3");
                    }
                    else
                    {
                        label6 = logfile[0, i];
                    }
                    break;

                // Column 8 fills label7 and ytitel7. A "]" further before the "[" makes the length
                // negative. In "x]y[z]" the first "[" is at 3 and the first "]" at 1, so the
                // length is 1 − 3 + 1 = −1. Substring throws before ytitel7 is set, though label7
                // has already been set to "x]y".
                case 8:
                    if (logfile[0, i].Contains("["))
                    {
                        label7 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel7 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel7.Contains("�C"))
                            ytitel7 = ytitel7.Replace("�C", "°C");
                        else if (ytitel7.Contains("m�"))
                            ytitel7 = ytitel7.Replace("m�", "m3");
                    }
                    else
                    {
                        label7 = logfile[0, i];
                    }
                    break;

                // Column 9 fills label8 and ytitel8. Brackets are not matched in pairs: for "X
                // [a[b]]" the first "[" is at 2 and the first "]" at 6. ytitel8 is therefore
                // "[a[b]" and the last "]" is dropped.
                case 9:
                    if (logfile[0, i].Contains("["))
                    {
                        label8 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel8 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel8.Contains("�C"))
                            ytitel8 = ytitel8.Replace("�C", "°C");
                        else if (ytitel8.Contains("m�"))
                            ytitel8 = ytitel8.Replace("m�", "m3");
                    }
                    else
                    {
                        label8 = logfile[0, i];
                    }
                    break;

                // Column 10 fills label9 and ytitel9. A cell with only a closing bracket, such as
                // "Q]", has no "[" and so becomes label9 "Q]" in full.
                case 10:
                    if (logfile[0, i].Contains("["))
                    {
                        label9 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel9 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);

                        if (ytitel9.Contains("�C"))
                            ytitel9 = ytitel9.Replace("�C", "°C");
                        else if (ytitel9.Contains("m�"))
                            ytitel9 = ytitel9.Replace("m�", "m3");
                    }
                    else
                    {
                        label9 = logfile[0, i];
                    }
                    break;

                // Column 11 fills label10 and ytitel10. A single-character unit shows the +1 in
                // the length: "Time [s]" has "[" at 5 and "]" at 7, so 7 − 5 + 1 = 3 characters
                // give "[s]". label10 is "Time ".
                case 11:
                    if (logfile[0, i].Contains("["))
                    {
                        label10 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel10 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel10.Contains("�C"))
                            ytitel10 = ytitel10.Replace("�C", "°C");
                        else if (ytitel10.Contains("m�"))
                            ytitel10 = ytitel10.Replace("m�", "m3");
                    }
                    else
                    {
                        label10 = logfile[0, i];
                    }
                    break;

                // Column 12 fills label11 and ytitel11. Digits and spaces in the name are kept as
                // they are: "Ch 12 [mA]" gives label11 "Ch 12 " and ytitel11 "[mA]" from 9 − 6 + 1
                // = 4.
                case 12:
                    if (logfile[0, i].Contains("["))
                    {
                        label11 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel11 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel11.Contains("�C"))
                            ytitel11 = ytitel11.Replace("�C", "°C");
                        else if (ytitel11.Contains("m�"))
                            ytitel11 = ytitel11.Replace("m�", "m3");
                    }
                    else
                    {
                        label11 = logfile[0, i];
                    }
                    break;

                // Column 13 fills label12 and ytitel12. With several bracketed parts, as in
                // "A[1]B[2]", only the first pair counts. label12 is "A", ytitel12 is "[1]" from 3
                // − 1 + 1 = 3, and "B[2]" is discarded.
                case 13:
                    if (logfile[0, i].Contains("["))
                    {
                        label12 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel12 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel12.Contains("�C"))
                            ytitel12 = ytitel12.Replace("�C", "°C");
                        else if (ytitel12.Contains("m�"))
                            ytitel12 = ytitel12.Replace("m�", "m3");
                    }
                    else
                    {
                        label12 = logfile[0, i];
                    }
                    break;

                // Column 14 fills label13 and ytitel13. A cell that starts with the unit and has a
                // name after it, such as "[kg] mass", gives an empty label13 and ytitel13 "[kg]".
                // The name after the bracket never reaches either field.
                case 14:
                    if (logfile[0, i].Contains("["))
                    {
                        label13 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel13 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel13.Contains("�C"))
                            ytitel13 = ytitel13.Replace("�C", "°C");
                        else if (ytitel13.Contains("m�"))
                            ytitel13 = ytitel13.Replace("m�", "m3");
                    }
                    else
                    {
                        label13 = logfile[0, i];
                    }
                    break;

                // Column 15 fills label14 and ytitel14. Empty brackets are kept as a two-character
                // title: "Temp[]" gives label14 "Temp" and ytitel14 "[]" from 5 − 4 + 1 = 2.
                case 15:
                    if (logfile[0, i].Contains("["))
                    {
                        label14 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel14 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel14.Contains("�C"))
                            ytitel14 = ytitel14.Replace("�C", "°C");
                        else if (ytitel14.Contains("m�"))
                            ytitel14 = ytitel14.Replace("m�", "m3");
                    }
                    else
                    {
                        label14 = logfile[0, i];
                    }
                    break;

                // Column 16 fills label15 and ytitel15. An unclosed bracket after a closed one
                // does not throw, since only the first "]" is sought. "A [b] [c" gives ytitel15
                // "[b]" and label15 "A ".
                case 16:
                    if (logfile[0, i].Contains("["))
                    {
                        label15 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel15 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel15.Contains("�C"))
                            ytitel15 = ytitel15.Replace("�C", "°C");
                        else if (ytitel15.Contains("m�"))
                            ytitel15 = ytitel15.Replace("m�", "m3");
                    }
                    else
                    {
                        label15 = logfile[0, i];
                    }
                    break;

                // Column 17 fills label16 and ytitel16. Indexes count UTF-16 chars, so a non-ASCII
                // name works the same way: "Δp [Pa]" gives label16 "Δp " and ytitel16 "[Pa]" from
                // 6 − 3 + 1 = 4.
                case 17:
                    if (logfile[0, i].Contains("["))
                    {
                        label16 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel16 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel16.Contains("�C"))
                            ytitel16 = ytitel16.Replace("�C", "°C");
                        else if (ytitel16.Contains("m�"))
                            ytitel16 = ytitel16.Replace("m�", "m3");
                    }
                    else
                    {
                        label16 = logfile[0, i];
                    }
                    break;

                // Column 18 fills label17 and ytitel17. If the cell is null, the Contains call on
                // this line throws NullReferenceException and neither field of the pair changes.
                case 18:
                    if (logfile[0, i].Contains("["))
                    {
                        label17 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel17 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel17.Contains("�C"))
                            ytitel17 = ytitel17.Replace("�C", "°C");
                        else if (ytitel17.Contains("m�"))
                            ytitel17 = ytitel17.Replace("m�", "m3");
                    }
                    else
                    {
                        label17 = logfile[0, i];
                    }
                    break;

                // Column 19 fills label18 and ytitel18. If i is past the end of the array's second
                // dimension, reading logfile[0, i] here throws IndexOutOfRangeException. The
                // caller must pass only columns the array holds.
                case 19:
                    if (logfile[0, i].Contains("["))
                    {
                        label18 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel18 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel18.Contains("�C"))
                            ytitel18 = ytitel18.Replace("�C", "°C");
                        else if (ytitel18.Contains("m�"))
                            ytitel18 = ytitel18.Replace("m�", "m3");
                    }
                    else
                    {
                        label18 = logfile[0, i];
                    }
                    break;

                // Column 20 fills label19 and ytitel19. A cell of only spaces has no "[", so
                // label19 becomes those spaces unchanged. No trimming is done anywhere in this
                // method.
                case 20:
                    if (logfile[0, i].Contains("["))
                    {
                        label19 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel19 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);

                        if (ytitel19.Contains("�C"))
                            ytitel19 = ytitel19.Replace("�C", "°C");
                        else if (ytitel19.Contains("m�"))
                            ytitel19 = ytitel19.Replace("m�", "m3");
                    }
                    else
                    {
                        label19 = logfile[0, i];
                    }
                    break;

                // Column 21 fills label20 and ytitel20. A leading space before the unit, as in "
                // [A]", gives label20 " " (a single space) and ytitel20 "[A]".
                case 21:
                    if (logfile[0, i].Contains("["))
                    {
                        label20 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel20 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel20.Contains("�C"))
                            ytitel20 = ytitel20.Replace("�C", "°C");
                        else if (ytitel20.Contains("m�"))
                            ytitel20 = ytitel20.Replace("m�", "m3");
                    }
                    else
                    {
                        label20 = logfile[0, i];
                    }
                    break;

                // Column 22 fills label21 and ytitel21. The second rewrite writes the plain text
                // "m3" with an ordinary digit, so the rewritten title contains "3" rather than a
                // superscript character.
                case 22:
                    if (logfile[0, i].Contains("["))
                    {
                        label21 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel21 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel21.Contains("�C"))
                            ytitel21 = ytitel21.Replace("�C", "°C");
                        else if (ytitel21.Contains("m�"))
                            ytitel21 = ytitel21.Replace("m�", "m3");
                    }
                    else
                    {
                        label21 = logfile[0, i];
                    }
                    break;

                // Column 23 fills label22 and ytitel22. The three IndexOf("[") calls and the one
                // IndexOf("]") call in this case all read the same unchanged cell. They therefore
                // agree with each other and with the label cut.
                case 23:
                    if (logfile[0, i].Contains("["))
                    {
                        label22 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel22 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel22.Contains("�C"))
                            ytitel22 = ytitel22.Replace("�C", "°C");
                        else if (ytitel22.Contains("m�"))
                            ytitel22 = ytitel22.Replace("m�", "m3");
                    }
                    else
                    {
                        label22 = logfile[0, i];
                    }
                    break;

                // Column 24 fills label23 and ytitel23. When neither unit pattern is in the title,
                // both tests fail and ytitel23 keeps the bracketed text exactly as it was cut.
                case 24:
                    if (logfile[0, i].Contains("["))
                    {
                        label23 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel23 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel23.Contains("�C"))
                            ytitel23 = ytitel23.Replace("�C", "°C");
                        else if (ytitel23.Contains("m�"))
                            ytitel23 = ytitel23.Replace("m�", "m3");
                    }
                    else
                    {
                        label23 = logfile[0, i];
                    }
                    break;

                // Column 25 fills label24 and ytitel24. Calling first with "Flow [l/h]" and later
                // with "Flow" leaves ytitel24 "[l/h]" beside label24 "Flow", since only the label
                // is written in the else branch.
                case 25:
                    if (logfile[0, i].Contains("["))
                    {
                        label24 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel24 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);

                        if (ytitel24.Contains("�C"))
                            ytitel24 = ytitel24.Replace("�C", "°C");
                        else if (ytitel24.Contains("m�"))
                            ytitel24 = ytitel24.Replace("m�", "m3");
                    }
                    else
                    {
                        label24 = logfile[0, i];
                    }
                    break;

                // Column 26 fills label25 and ytitel25. Both the bracket branch and the else
                // branch assign label25, so every call that reaches this case without an exception
                // writes it.
                case 26:
                    if (logfile[0, i].Contains("["))
                    {
                        label25 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel25 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel25.Contains("�C"))
                            ytitel25 = ytitel25.Replace("�C", "°C");
                        else if (ytitel25.Contains("m�"))
                            ytitel25 = ytitel25.Replace("m�", "m3");
                    }
                    else
                    {
                        label25 = logfile[0, i];
                    }
                    break;

                // Column 27 fills label26 and ytitel26. "[" and "]" are located in the cell text
                // before any rewrite. The title span is fixed first, and patterns are replaced
                // only inside the cut text, so a rewrite cannot shift the cut.
                case 27:
                    if (logfile[0, i].Contains("["))
                    {
                        label26 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel26 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel26.Contains("�C"))
                            ytitel26 = ytitel26.Replace("�C", "°C");
                        else if (ytitel26.Contains("m�"))
                            ytitel26 = ytitel26.Replace("m�", "m3");
                    }
                    else
                    {
                        label26 = logfile[0, i];
                    }
                    break;

                // Column 28 fills label27 and ytitel27. Contains(string) and Replace(string,
                // string) compare ordinally, so the patterns match only the exact characters in
                // the literals, with no culture or case folding.
                case 28:
                    if (logfile[0, i].Contains("["))
                    {
                        label27 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel27 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel27.Contains("�C"))
                            ytitel27 = ytitel27.Replace("�C", "°C");
                        else if (ytitel27.Contains("m�"))
                            ytitel27 = ytitel27.Replace("m�", "m3");
                    }
                    else
                    {
                        label27 = logfile[0, i];
                    }
                    break;

                // Column 29 fills label28 and ytitel28. A cell that is exactly "[]" gives an empty
                // label28 and ytitel28 "[]" from 1 − 0 + 1 = 2.
                case 29:
                    if (logfile[0, i].Contains("["))
                    {
                        label28 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel28 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel28.Contains("�C"))
                            ytitel28 = ytitel28.Replace("�C", "°C");
                        else if (ytitel28.Contains("m�"))
                            ytitel28 = ytitel28.Replace("m�", "m3");
                    }
                    else
                    {
                        label28 = logfile[0, i];
                    }
                    break;

                // Column 30 fills label29 and ytitel29. Everything up to the bracket belongs to
                // the label, so "Flow rate [l/min]" gives label29 "Flow rate " with the space that
                // separated it from the unit.
                case 30:
                    if (logfile[0, i].Contains("["))
                    {
                        label29 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel29 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel29.Contains("�C"))
                            ytitel29 = ytitel29.Replace("�C", "°C");
                        else if (ytitel29.Contains("m�"))
                            ytitel29 = ytitel29.Replace("m�", "m3");
                    }
                    else
                    {
                        label29 = logfile[0, i];
                    }
                    break;

                // Column 31 fills label30 and ytitel30. The break at the end of each case keeps
                // one call from writing more than one pair, as C# does not let control fall into
                // the next case.
                case 31:
                    if (logfile[0, i].Contains("["))
                    {
                        label30 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel30 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel30.Contains("�C"))
                            ytitel30 = ytitel30.Replace("�C", "°C");
                        else if (ytitel30.Contains("m�"))
                            ytitel30 = ytitel30.Replace("m�", "m3");
                    }
                    else
                    {
                        label30 = logfile[0, i];
                    }
                    break;

                // Column 32 fills label31 and ytitel31. Parenthesised text before the bracket
                // stays in the label: "Pump (A) [rpm]" gives label31 "Pump (A) " and ytitel31
                // "[rpm]" from 13 − 9 + 1 = 5.
                case 32:
                    if (logfile[0, i].Contains("["))
                    {
                        label31 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel31 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel31.Contains("�C"))
                            ytitel31 = ytitel31.Replace("�C", "°C");
                        else if (ytitel31.Contains("m�"))
                            ytitel31 = ytitel31.Replace("m�", "m3");
                    }
                    else
                    {
                        label31 = logfile[0, i];
                    }
                    break;

                // Column 33 fills label32 and ytitel32. A unit with inner spaces keeps them: "Q [l
                // / h]" gives ytitel32 "[l / h]" from 8 − 2 + 1 = 7.
                case 33:
                    if (logfile[0, i].Contains("["))
                    {
                        label32 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel32 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel32.Contains("�C"))
                            ytitel32 = ytitel32.Replace("�C", "°C");
                        else if (ytitel32.Contains("m�"))
                            ytitel32 = ytitel32.Replace("m�", "m3");
                    }
                    else
                    {
                        label32 = logfile[0, i];
                    }
                    break;

                // Column 34 fills label33 and ytitel33. A label that itself contains "]" before
                // the unit throws. "a]b [c]" has "]" at 1 and "[" at 4, giving 1 − 4 + 1 = −2,
                // after label33 was already set to "a]b ".
                case 34:
                    if (logfile[0, i].Contains("["))
                    {
                        label33 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel33 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel33.Contains("�C"))
                            ytitel33 = ytitel33.Replace("�C", "°C");
                        else if (ytitel33.Contains("m�"))
                            ytitel33 = ytitel33.Replace("m�", "m3");
                    }
                    else
                    {
                        label33 = logfile[0, i];
                    }
                    break;

                // Column 35 fills label34 and ytitel34. Trailing spaces after the unit are lost:
                // "Load [%]  " gives ytitel34 "[%]" because the cut stops at the first "]".
                case 35:
                    if (logfile[0, i].Contains("["))
                    {
                        label34 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel34 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel34.Contains("�C"))
                            ytitel34 = ytitel34.Replace("�C", "°C");
                        else if (ytitel34.Contains("m�"))
                            ytitel34 = ytitel34.Replace("m�", "m3");
                    }
                    else
                    {
                        label34 = logfile[0, i];
                    }
                    break;

                // Column 36 fills label35 and ytitel35. Two calls with the same column and
                // different bracketed headers replace both fields, so the latest call for a column
                // wins.
                case 36:
                    if (logfile[0, i].Contains("["))
                    {
                        label35 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel35 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel35.Contains("�C"))
                            ytitel35 = ytitel35.Replace("�C", "°C");
                        else if (ytitel35.Contains("m�"))
                            ytitel35 = ytitel35.Replace("m�", "m3");
                    }
                    else
                    {
                        label35 = logfile[0, i];
                    }
                    break;

                // Column 37 fills label36 and ytitel36. A bracket in the middle of a word splits
                // it: "ab[c]de" gives label36 "ab" and ytitel36 "[c]", losing "de".
                case 37:
                    if (logfile[0, i].Contains("["))
                    {
                        label36 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel36 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel36.Contains("�C"))
                            ytitel36 = ytitel36.Replace("�C", "°C");
                        else if (ytitel36.Contains("m�"))
                            ytitel36 = ytitel36.Replace("m�", "m3");
                    }
                    else
                    {
                        label36 = logfile[0, i];
                    }
                    break;

                // Column 38 fills label37 and ytitel37. A long unit is kept whole: "Energy
                // [kWh/m3]" gives label37 "Energy " and ytitel37 "[kWh/m3]" from 14 − 7 + 1 = 8.
                case 38:
                    if (logfile[0, i].Contains("["))
                    {
                        label37 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel37 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel37.Contains("�C"))
                            ytitel37 = ytitel37.Replace("�C", "°C");
                        else if (ytitel37.Contains("m�"))
                            ytitel37 = ytitel37.Replace("m�", "m3");
                    }
                    else
                    {
                        label37 = logfile[0, i];
                    }
                    break;

                // Column 39 fills label38 and ytitel38. A header made of two units, "[a][b]",
                // gives an empty label38 and ytitel38 "[a]", dropping "[b]".
                case 39:
                    if (logfile[0, i].Contains("["))
                    {
                        label38 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel38 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel38.Contains("�C"))
                            ytitel38 = ytitel38.Replace("�C", "°C");
                        else if (ytitel38.Contains("m�"))
                            ytitel38 = ytitel38.Replace("m�", "m3");
                    }
                    else
                    {
                        label38 = logfile[0, i];
                    }
                    break;

                // Column 40 fills label39 and ytitel39. On the bracket path the label is assigned
                // before the title. If the title cut throws, label39 already holds the new text
                // while ytitel39 keeps its old value.
                case 40:
                    if (logfile[0, i].Contains("["))
                    {
                        label39 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel39 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel39.Contains("�C"))
                            ytitel39 = ytitel39.Replace("�C", "°C");
                        else if (ytitel39.Contains("m�"))
                            ytitel39 = ytitel39.Replace("m�", "m3");
                    }
                    else
                    {
                        label39 = logfile[0, i];
                    }
                    break;

                // Column 41 fills label40 and ytitel40. A tab before the unit stays in the label
                // just like a space, since only the position of "[" decides where the label ends.
                case 41:
                    if (logfile[0, i].Contains("["))
                    {
                        label40 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel40 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel40.Contains("�C"))
                            ytitel40 = ytitel40.Replace("�C", "°C");
                        else if (ytitel40.Contains("m�"))
                            ytitel40 = ytitel40.Replace("m�", "m3");
                    }
                    else
                    {
                        label40 = logfile[0, i];
                    }
                    break;

                // Column 42 fills label41 and ytitel41. Other punctuation inside the unit passes
                // through unchanged apart from the two rewrites: "T [deg.]" gives ytitel41
                // "[deg.]".
                case 42:
                    if (logfile[0, i].Contains("["))
                    {
                        label41 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel41 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);

                        if (ytitel41.Contains("�C"))
                            ytitel41 = ytitel41.Replace("�C", "°C");
                        else if (ytitel41.Contains("m�"))
                            ytitel41 = ytitel41.Replace("m�", "m3");
                    }
                    else
                    {
                        label41 = logfile[0, i];
                    }
                    break;

                // Column 43 fills label42 and ytitel42. An unclosed bracket after a name, as in
                // "Hz[", throws: IndexOf("]") is −1 and the length is −1 − 2 + 1 = −2. A lone "["
                // differs, because there the length comes out as 0.
                case 43:
                    if (logfile[0, i].Contains("["))
                    {
                        label42 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel42 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel42.Contains("�C"))
                            ytitel42 = ytitel42.Replace("�C", "°C");
                        else if (ytitel42.Contains("m�"))
                            ytitel42 = ytitel42.Replace("m�", "m3");
                    }
                    else
                    {
                        label42 = logfile[0, i];
                    }
                    break;

                // Column 44 fills label43 and ytitel43. "Valve 3 [0/1]" gives label43 "Valve 3 "
                // and ytitel43 "[0/1]" from 12 − 8 + 1 = 5.
                case 44:
                    if (logfile[0, i].Contains("["))
                    {
                        label43 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel43 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel43.Contains("�C"))
                            ytitel43 = ytitel43.Replace("�C", "°C");
                        else if (ytitel43.Contains("m�"))
                            ytitel43 = ytitel43.Replace("m�", "m3");
                    }
                    else
                    {
                        label43 = logfile[0, i];
                    }
                    break;

                // Column 45 fills label44 and ytitel44. Only the first "[" counts, wherever it
                // sits: "[1] Temp [K]" gives an empty label44 and ytitel44 "[1]", so the later
                // "[K]" is not used.
                case 45:
                    if (logfile[0, i].Contains("["))
                    {
                        label44 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel44 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel44.Contains("�C"))
                            ytitel44 = ytitel44.Replace("�C", "°C");
                        else if (ytitel44.Contains("m�"))
                            ytitel44 = ytitel44.Replace("m�", "m3");
                    }
                    else
                    {
                        label44 = logfile[0, i];
                    }
                    break;

                // Column 46 fills label45 and ytitel45. No length limit applies; a header of any
                // size is split at its first "[" in the same way.
                case 46:
                    if (logfile[0, i].Contains("["))
                    {
                        label45 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel45 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel45.Contains("�C"))
                            ytitel45 = ytitel45.Replace("�C", "°C");
                        else if (ytitel45.Contains("m�"))
                            ytitel45 = ytitel45.Replace("m�", "m3");
                    }
                    else
                    {
                        label45 = logfile[0, i];
                    }
                    break;

                // Column 47 fills label46 and ytitel46. Nothing here watches logfile, so if a
                // header cell changes, the method has to be called again for that column before
                // label46 and ytitel46 reflect it.
                case 47:
                    if (logfile[0, i].Contains("["))
                    {
                        label46 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel46 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel46.Contains("�C"))
                            ytitel46 = ytitel46.Replace("�C", "°C");
                        else if (ytitel46.Contains("m�"))
                            ytitel46 = ytitel46.Replace("m�", "m3");
                    }
                    else
                    {
                        label46 = logfile[0, i];
                    }
                    break;

                // Column 48 fills label47 and ytitel47. Units other than the two literal patterns
                // are not altered in any way: "[KPA]" stays "[KPA]", with no case change.
                case 48:
                    if (logfile[0, i].Contains("["))
                    {
                        label47 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel47 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel47.Contains("�C"))
                            ytitel47 = ytitel47.Replace("�C", "°C");
                        else if (ytitel47.Contains("m�"))
                            ytitel47 = ytitel47.Replace("m�", "m3");
                    }
                    else
                    {
                        label47 = logfile[0, i];
                    }
                    break;

                // Column 49 fills label48 and ytitel48. "Dose [mg]x]" stops at the first "]":
                // ytitel48 is "[mg]" from 8 − 5 + 1 = 4, and "x]" is dropped.
                case 49:
                    if (logfile[0, i].Contains("["))
                    {
                        label48 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel48 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel48.Contains("�C"))
                            ytitel48 = ytitel48.Replace("�C", "°C");
                        else if (ytitel48.Contains("m�"))
                            ytitel48 = ytitel48.Replace("m�", "m3");
                    }
                    else
                    {
                        label48 = logfile[0, i];
                    }
                    break;

                // Column 50 fills label49 and ytitel49. "T1 [s] T2" gives label49 "T1 " and
                // ytitel49 "[s]"; the second name after the unit never reaches a field.
                case 50:
                    if (logfile[0, i].Contains("["))
                    {
                        label49 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel49 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);


                        if (ytitel49.Contains("�C"))
                            ytitel49 = ytitel49.Replace("�C", "°C");
                        else if (ytitel49.Contains("m�"))
                            ytitel49 = ytitel49.Replace("m�", "m3");
                    }
                    else
                    {
                        label49 = logfile[0, i];
                    }
                    break;

                // Column 51 is the last handled column and fills label50 and ytitel50. A call with
                // 52 or more matches no case and returns without changing anything, even if the
                // array has that column.
                case 51:
                    if (logfile[0, i].Contains("["))
                    {
                        label50 = logfile[0, i].Substring(0, logfile[0, i].IndexOf("["));
                        ytitel50 = logfile[0, i].Substring(logfile[0, i].IndexOf("["), logfile[0, i].IndexOf("]") - logfile[0, i].IndexOf("[") + 1);

                        if (ytitel50.Contains("�C"))
                            ytitel50 = ytitel50.Replace("�C", "°C");
                        else if (ytitel50.Contains("m�"))
                            ytitel50 = ytitel50.Replace("m�", "m3");
                    }
                    else
                    {
                        label50 = logfile[0, i];
                    }
                    break;


            }
        }
    }
}
