/*
 * Rebuilds the checkbox captions and two selection lists of the log-file view model from the
 * current column names. update_checkbox_label first shortens all fifty names through
 * short_checkbox_label. It then uses index_Date as a split position: at 0 every non-empty caption
 * goes unchanged into both lists, otherwise captions before the split get a " log 1" suffix and go
 * to the first list, and the rest get " log 2" and go to the second. The label1..label50 fields
 * are written and _items1 and _items2 replaced before change notifications are raised, so bound
 * controls read finished values.
 */
using FlowmeterParamSW.View;
using FlowmeterParamSW.Model;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;


namespace FlowmeterParamSW.ViewModel
{
    public partial class LogFileVM : ViewModelBase
    {
        /// <summary>
        /// Fills label1..label50 and the lists _items1 and _items2 in three passes: shorten every
        /// column name, sort the non-empty ones into the lists according to index_Date, then raise
        /// property-change notifications. index_Date is the count of leading column slots that
        /// belong to the first log. For example, index_Date of 20 sends slots 1 to 20 to _items1
        /// and slots 21 to 50 to _items2. Any value of 50 or more leaves _items2 with only its
        /// leading blank entry.
        /// </summary>
        private void update_checkbox_label(int index_Date)
        {
            // map the raw column names to the short checkbox labels
            label1 = short_checkbox_label(Label1);
            // All fifty slots are shortened before any list is built. This matters because the
            // suffixes and list entries later in the method are built from the shortened text, so
            // a column named AnalogInput1 ends up as "AI1" or "AI1 log 1", never "AnalogInput1 log
            // 1".
            label2 = short_checkbox_label(Label2);
            label3 = short_checkbox_label(Label3);
            label4 = short_checkbox_label(Label4);
            label5 = short_checkbox_label(Label5);
            label6 = short_checkbox_label(Label6);
            label7 = short_checkbox_label(Label7);
            label8 = short_checkbox_label(Label8);
            label9 = short_checkbox_label(Label9);
            // Slots are numbered 1 to 50 here, while the loops further down count from 0, so slot
            // N is handled by case N-1 in both switch statements.
            label10 = short_checkbox_label(Label10);
            label11 = short_checkbox_label(Label11);
            label12 = short_checkbox_label(Label12);
            label13 = short_checkbox_label(Label13);
            label14 = short_checkbox_label(Label14);
            label15 = short_checkbox_label(Label15);
            label16 = short_checkbox_label(Label16);
            label17 = short_checkbox_label(Label17);
            label18 = short_checkbox_label(Label18);
            label19 = short_checkbox_label(Label19);
            // Each assignment overwrites the field with a freshly shortened value, so any " log 1"
            // or " log 2" suffix in the field beforehand is replaced, provided the matching Label
            // property does not itself return the suffixed field.
            label20 = short_checkbox_label(Label20);
            label21 = short_checkbox_label(Label21);
            label22 = short_checkbox_label(Label22);
            label23 = short_checkbox_label(Label23);
            label24 = short_checkbox_label(Label24);
            label25 = short_checkbox_label(Label25);
            label26 = short_checkbox_label(Label26);
            label27 = short_checkbox_label(Label27);
            label28 = short_checkbox_label(Label28);
            label29 = short_checkbox_label(Label29);
            label30 = short_checkbox_label(Label30);
            label31 = short_checkbox_label(Label31);
            label32 = short_checkbox_label(Label32);
            label33 = short_checkbox_label(Label33);
            // Names that short_checkbox_label does not recognise, such as a plain flow column, are
            // copied through unchanged, so most slots keep their original column name.
            label34 = short_checkbox_label(Label34);
            label35 = short_checkbox_label(Label35);
            label36 = short_checkbox_label(Label36);
            label37 = short_checkbox_label(Label37);
            label38 = short_checkbox_label(Label38);
            label39 = short_checkbox_label(Label39);
            label40 = short_checkbox_label(Label40);
            label41 = short_checkbox_label(Label41);
            label42 = short_checkbox_label(Label42);
            label43 = short_checkbox_label(Label43);
            label44 = short_checkbox_label(Label44);
            label45 = short_checkbox_label(Label45);
            label46 = short_checkbox_label(Label46);
            label47 = short_checkbox_label(Label47);
            label48 = short_checkbox_label(Label48);
            label49 = short_checkbox_label(Label49);
            // label50 is the last slot; the view model has no field for a fifty-first column, so a
            // column beyond it is never given a caption or a list entry by this method.
            label50 = short_checkbox_label(Label50);

            // Both lists are replaced with new instances rather than cleared, and each starts with
            // a single empty string. The first real caption therefore sits at index 1 of each
            // list. Anything still holding the previous List object keeps its old contents, which
            // is why Items1 and Items2 are notified at the end.
            _items1 = new List<string>{""};
            // _items2 gets the same leading empty entry, so both lists have at least one element
            // even when every slot is empty or index_Date routes nothing to this list.
            _items2 = new List<string>{""};

            // index_Date of 0 means there is no split position. Every non-empty slot is offered in
            // both lists under its plain shortened name and no suffix is appended. Any other
            // value, including a negative one, takes the split path in the else branch.
            if (index_Date == 0)
            {
                    // Empty slots are skipped, so the lists hold only columns that exist, in slot
                    // order. For example, with label1 "Time", label2 "AI1", label3 "" and label4
                    // "Status", both lists become "", "Time", "AI1", "Status".
                    if (label1 != "")
                    {
                        // The same string is added to both lists with no duplicate check. Two
                        // slots holding identical text therefore appear twice in each list.
                        _items1.Add(label1); _items2.Add(label1);
                    }
                    if (label2 != "")
                    {
                        _items1.Add(label2); _items2.Add(label2);
                    }
                    if (label3 != "")
                    {
                        _items1.Add(label3); _items2.Add(label3);
                    }
                    if (label4 != "")
                    {
                        _items1.Add(label4); _items2.Add(label4);
                    }
                    if (label5 != "")
                    {
                        _items1.Add(label5); _items2.Add(label5);
                    }
                    if (label6 != "")
                    {
                        _items1.Add(label6); _items2.Add(label6);
                    }
                    if (label7 != "")
                    {
                        _items1.Add(label7); _items2.Add(label7);
                    }
                    if (label8 != "")
                    {
                        _items1.Add(label8); _items2.Add(label8);
                    }
                    if (label9 != "")
                    {
                        _items1.Add(label9); _items2.Add(label9);
                    }
                    if (label10 != "")
                    {
                        _items1.Add(label10); _items2.Add(label10);
                    }
                    if (label11 != "")
                    {
                        _items1.Add(label11); _items2.Add(label11);
                    }
                    if (label12 != "")
                    {
                        _items1.Add(label12); _items2.Add(label12);
                    }
                    // The pattern is identical for every slot: test for the empty string, then add
                    // the same text to both lists. Changing the rule means changing all fifty
                    // blocks alike.
                    if (label13 != "")
                    {
                        _items1.Add(label13); _items2.Add(label13);
                    }
                    if (label14 != "")
                    {
                        _items1.Add(label14); _items2.Add(label14);
                    }
                    if (label15 != "")
                    {
                        _items1.Add(label15); _items2.Add(label15);
                    }
                    if (label16 != "")
                    {
                        _items1.Add(label16); _items2.Add(label16);
                    }
                    if (label17 != "")
                    {
                        _items1.Add(label17); _items2.Add(label17);
                    }
                    if (label18 != "")
                    {
                        _items1.Add(label18); _items2.Add(label18);
                    }
                    if (label19 != "")
                    {
                        _items1.Add(label19); _items2.Add(label19);
                    }
                    if (label20 != "")
                    {
                        _items1.Add(label20); _items2.Add(label20);
                    }
                    if (label21 != "")
                    {
                        _items1.Add(label21); _items2.Add(label21);
                    }
                    if (label22 != "")
                    {
                        _items1.Add(label22); _items2.Add(label22);
                    }
                    if (label23 != "")
                    {
                        _items1.Add(label23); _items2.Add(label23);
                    }
                    if (label24 != "")
                    {
                        _items1.Add(label24); _items2.Add(label24);
                    }
                    if (label25 != "")
                    {
                        // Slots with a null value are not equal to the empty string, so they pass
                        // this test as well and are added as null entries.
                        _items1.Add(label25); _items2.Add(label25);
                    }
                    if (label26 != "")
                    {
                        _items1.Add(label26); _items2.Add(label26);
                    }
                    if (label27 != "")
                    {
                        _items1.Add(label27); _items2.Add(label27);
                    }
                    if (label28 != "")
                    {
                        _items1.Add(label28); _items2.Add(label28);
                    }
                    if (label29 != "")
                    {
                        _items1.Add(label29); _items2.Add(label29);
                    }
                    if (label30 != "")
                    {
                        _items1.Add(label30); _items2.Add(label30);
                    }
                    if (label31 != "")
                    {
                        _items1.Add(label31); _items2.Add(label31);
                    }
                    if (label32 != "")
                    {
                        _items1.Add(label32); _items2.Add(label32);
                    }
                    if (label33 != "")
                    {
                        _items1.Add(label33); _items2.Add(label33);
                    }
                    if (label34 != "")
                    {
                        _items1.Add(label34); _items2.Add(label34);
                    }
                    if (label35 != "")
                    {
                        _items1.Add(label35); _items2.Add(label35);
                    }
                    if (label36 != "")
                    {
                        _items1.Add(label36); _items2.Add(label36);
                    }
                    if (label37 != "")
                    {
                        _items1.Add(label37); _items2.Add(label37);
                    }
                    // The label fields in this branch are left exactly as shortened; nothing is
                    // appended, unlike the split branch.
                    if (label38 != "")
                    {
                        _items1.Add(label38); _items2.Add(label38);
                    }
                    if (label39 != "")
                    {
                        _items1.Add(label39); _items2.Add(label39);
                    }
                    if (label40 != "")
                    {
                        _items1.Add(label40); _items2.Add(label40);
                    }
                    if (label41 != "")
                    {
                        _items1.Add(label41); _items2.Add(label41);
                    }
                    if (label42 != "")
                    {
                        _items1.Add(label42); _items2.Add(label42);
                    }
                    if (label43 != "")
                    {
                        _items1.Add(label43); _items2.Add(label43);
                    }
                    if (label44 != "")
                    {
                        _items1.Add(label44); _items2.Add(label44);
                    }
                    if (label45 != "")
                    {
                        _items1.Add(label45); _items2.Add(label45);
                    }
                    if (label46 != "")
                    {
                        _items1.Add(label46); _items2.Add(label46);
                    }
                    if (label47 != "")
                    {
                        _items1.Add(label47); _items2.Add(label47);
                    }
                    if (label48 != "")
                    {
                        _items1.Add(label48); _items2.Add(label48);
                    }
                    if (label49 != "")
                    {
                        _items1.Add(label49); _items2.Add(label49);
                    }
                    if (label50 != "")
                    {
                        // Slot 50 is the last one checked. After this block each list holds its
                        // blank entry followed by every non-empty caption from slot 1 to slot 50.
                        _items1.Add(label50); _items2.Add(label50);
                    }
                }
            else
            {

                // The first loop walks slot positions 0 to index_Date-1. With index_Date of 3 and
                // labels "Time", "AI1", "Flow", it turns them into "Time log 1", "AI1 log 1",
                // "Flow log 1" and appends those to _items1. A negative index_Date makes this loop
                // run zero times.
                for (int i = 0; i < index_Date; i++)
                {
                    // The switch maps the loop counter to its field: i selects label(i+1). Values
                    // of i from 50 upward match no case and do nothing, so an index_Date above 50
                    // behaves like 50.
                    switch (i)
                    {
                        case 0:
                            // Checking for the empty string before appending keeps empty slots
                            // empty. An unused slot never becomes the bare text " log 1" and never
                            // reaches the list.
                            if (label1 != "")
                            {
                                // The suffix is written back into the field itself, not only into
                                // the list entry. After this method returns, label1 holds the
                                // suffixed caption as well.
                                label1 += " log 1";
                                // Slots before the split go only to _items1. This slot will not
                                // appear in _items2, because the second loop starts at index_Date.
                                _items1.Add(label1);
                            }
                            break;

                        case 1:
                            if (label2 != "")
                            {
                                label2 += " log 1";
                                _items1.Add(label2);
                            }
                            break;
                        case 2:
                            if (label3 != "")
                            {
                                label3 += " log 1";
                                _items1.Add(label3);
                            }
                            break;
                        case 3:
                            if (label4 != "")
                            {
                                label4 += " log 1";
                                _items1.Add(label4);
                            }
                            break;
                        case 4:
                            if (label5 != "")
                            {
                                label5 += " log 1";
                                _items1.Add(label5);
                            }
                            break;
                        case 5:
                            if (label6 != "")
                            {
                                label6 += " log 1";
                                _items1.Add(label6);
                            }
                            break;
                        case 6:
                            if (label7 != "")
                            {
                                label7 += " log 1";
                                _items1.Add(label7);
                            }
                            break;
                        case 7:
                            if (label8 != "")
                            {
                                label8 += " log 1";
                                _items1.Add(label8);
                            }
                            break;
                        case 8:
                            if (label9 != "")
                            {
                                label9 += " log 1";
                                _items1.Add(label9);
                            }
                            break;
                        case 9:
                            if (label10 != "")
                            {
                                label10 += " log 1";
                                _items1.Add(label10);
                            }
                            break;

                        // Case 10 handles slot 11. It is reached only when index_Date is at least
                        // 11, since the loop stops before index_Date.
                        case 10:
                            if (label11 != "")
                            {
                                label11 += " log 1";
                                _items1.Add(label11);
                            }
                            break;
                        case 11:
                            if (label12 != "")
                            {
                                label12 += " log 1";
                                _items1.Add(label12);
                            }
                            break;
                        case 12:
                            if (label13 != "")
                            {
                                label13 += " log 1";
                                _items1.Add(label13);
                            }
                            break;
                        case 13:
                            if (label14 != "")
                            {
                                label14 += " log 1";
                                _items1.Add(label14);
                            }
                            break;
                        case 14:
                            if (label15 != "")
                            {
                                label15 += " log 1";
                                _items1.Add(label15);
                            }
                            break;
                        case 15:
                            if (label16 != "")
                            {
                                label16 += " log 1";
                                _items1.Add(label16);
                            }
                            break;
                        case 16:
                            if (label17 != "")
                            {
                                label17 += " log 1";
                                _items1.Add(label17);
                            }
                            break;
                        case 17:
                            if (label18 != "")
                            {
                                label18 += " log 1";
                                _items1.Add(label18);
                            }
                            break;
                        case 18:
                            if (label19 != "")
                            {
                                label19 += " log 1";
                                _items1.Add(label19);
                            }
                            break;
                        case 19:
                            if (label20 != "")
                            {
                                label20 += " log 1";
                                _items1.Add(label20);
                            }
                            break;

                        // Case 20 handles slot 21. It runs in this loop only when index_Date is 21
                        // or more; otherwise slot 21 is handled by the second loop.
                        case 20:
                            if (label21 != "")
                            {
                                label21 += " log 1";
                                _items1.Add(label21);
                            }
                            break;
                        case 21:
                            if (label22 != "")
                            {
                                label22 += " log 1";
                                _items1.Add(label22);
                            }
                            break;
                        case 22:
                            if (label23 != "")
                            {
                                label23 += " log 1";
                                _items1.Add(label23);
                            }
                            break;
                        case 23:
                            if (label24 != "")
                            {
                                label24 += " log 1";
                                _items1.Add(label24);
                            }
                            break;
                        case 24:
                            if (label25 != "")
                            {
                                label25 += " log 1";
                                _items1.Add(label25);
                            }
                            break;
                        case 25:
                            if (label26 != "")
                            {
                                label26 += " log 1";
                                _items1.Add(label26);
                            }
                            break;
                        case 26:
                            if (label27 != "")
                            {
                                label27 += " log 1";
                                _items1.Add(label27);
                            }
                            break;
                        case 27:
                            if (label28 != "")
                            {
                                label28 += " log 1";
                                _items1.Add(label28);
                            }
                            break;
                        case 28:
                            if (label29 != "")
                            {
                                label29 += " log 1";
                                _items1.Add(label29);
                            }
                            break;

                        // Case 29 handles slot 30. As with every case here, an empty slot 30 is
                        // skipped without a suffix.
                        case 29:
                            if (label30 != "")
                            {
                                label30 += " log 1";
                                _items1.Add(label30);
                            }
                            break;
                        case 30:
                            if (label31 != "")
                            {
                                label31 += " log 1";
                                _items1.Add(label31);
                            }
                            break;
                        case 31:
                            if (label32 != "")
                            {
                                label32 += " log 1";
                                _items1.Add(label32);
                            }
                            break;
                        case 32:
                            if (label33 != "")
                            {
                                label33 += " log 1";
                                _items1.Add(label33);
                            }
                            break;
                        case 33:
                            if (label34 != "")
                            {
                                label34 += " log 1";
                                _items1.Add(label34);
                            }
                            break;
                        case 34:
                            if (label35 != "")
                            {
                                label35 += " log 1";
                                _items1.Add(label35);
                            }
                            break;
                        case 35:
                            if (label36 != "")
                            {
                                label36 += " log 1";
                                _items1.Add(label36);
                            }
                            break;
                        case 36:
                            if (label37 != "")
                            {
                                label37 += " log 1";
                                _items1.Add(label37);
                            }
                            break;
                        case 37:
                            if (label38 != "")
                            {
                                label38 += " log 1";
                                _items1.Add(label38);
                            }
                            break;
                        case 38:
                            if (label39 != "")
                            {
                                label39 += " log 1";
                                _items1.Add(label39);
                            }
                            break;
                        case 39:
                            if (label40 != "")
                            {
                                label40 += " log 1";
                                _items1.Add(label40);
                            }
                            break;
                        case 40:
                            if (label41 != "")
                            {
                                label41 += " log 1";
                                _items1.Add(label41);
                            }
                            break;
                        case 41:
                            if (label42 != "")
                            {
                                label42 += " log 1";
                                _items1.Add(label42);
                            }
                            break;
                        case 42:
                            if (label43 != "")
                            {
                                label43 += " log 1";
                                _items1.Add(label43);
                            }
                            break;
                        case 43:
                            if (label44 != "")
                            {
                                label44 += " log 1";
                                _items1.Add(label44);
                            }
                            break;
                        case 44:
                            if (label45 != "")
                            {
                                label45 += " log 1";
                                _items1.Add(label45);
                            }
                            break;
                        case 45:
                            if (label46 != "")
                            {
                                label46 += " log 1";
                                _items1.Add(label46);
                            }
                            break;
                        case 46:
                            if (label47 != "")
                            {
                                label47 += " log 1";
                                _items1.Add(label47);
                            }
                            break;
                        case 47:
                            if (label48 != "")
                            {
                                label48 += " log 1";
                                _items1.Add(label48);
                            }
                            break;
                        case 48:
                            if (label49 != "")
                            {
                                label49 += " log 1";
                                _items1.Add(label49);
                            }
                            break;
                        // Case 49 handles slot 50. It is reached only when index_Date is 50 or
                        // more, which leaves no slots for the second loop.
                        case 49:
                            if (label50 != "")
                            {
                                // When this case runs, label50 ends with " log 1", and _items2
                                // keeps only its leading blank entry because the second loop does
                                // not iterate.
                                label50 += " log 1";
                                _items1.Add(label50);
                            }
                            break;   
                    }
                    
                }

                // The second loop covers slot positions index_Date to 49, the complement of the
                // first loop, so every slot is visited exactly once across the two loops. For
                // example, index_Date of 3 with label4 "Status" gives "Status log 2" in _items2. A
                // negative index_Date starts i below 0. Those iterations match no case, and slots
                // 1 to 50 then all go to _items2.
                for (int i = index_Date; i < 50; i++)
                {
                    // This switch has the same slot-to-field mapping as the first loop. Only the
                    // suffix and the target list differ.
                    switch (i)
                    {
                        case 0:
                            // Case 0 can run here only when index_Date is negative, because
                            // index_Date of 0 takes the other branch and any positive value starts
                            // the loop above 0.
                            if (label1 != "")
                            {
                                // " log 2" is appended to the field after shortening, so a column
                                // named " Status" becomes "Status log 2".
                                label1 += " log 2";
                                // Slots from the split position on go only to _items2, mirroring
                                // the first loop, so no caption appears in both lists in this
                                // branch.
                                _items2.Add(label1);
                            }
                            break;

                        // Case 1 handles slot 2. In this loop it runs when index_Date is 1 or
                        // negative; with index_Date of 1, slot 2 is the first caption to reach
                        // _items2.
                        case 1:
                            if (label2 != "")
                            {
                                label2 += " log 2";
                                _items2.Add(label2);
                            }
                            break;
                        case 2:
                            if (label3 != "")
                            {
                                label3 += " log 2";
                                _items2.Add(label3);
                            }
                            break;
                        case 3:
                            if (label4 != "")
                            {
                                label4 += " log 2";
                                _items2.Add(label4);
                            }
                            break;
                        case 4:
                            if (label5 != "")
                            {
                                label5 += " log 2";
                                _items2.Add(label5);
                            }
                            break;
                        case 5:
                            if (label6 != "")
                            {
                                label6 += " log 2";
                                _items2.Add(label6);
                            }
                            break;
                        case 6:
                            if (label7 != "")
                            {
                                label7 += " log 2";
                                _items2.Add(label7);
                            }
                            break;
                        case 7:
                            if (label8 != "")
                            {
                                label8 += " log 2";
                                _items2.Add(label8);
                            }
                            break;
                        case 8:
                            if (label9 != "")
                            {
                                label9 += " log 2";
                                _items2.Add(label9);
                            }
                            break;
                        case 9:
                            if (label10 != "")
                            {
                                label10 += " log 2";
                                _items2.Add(label10);
                            }
                            break;

                        // Case 10 handles slot 11. It runs here whenever index_Date is 10 or less
                        // (excluding 0), the same boundary at which the first loop stops handling
                        // it.
                        case 10:
                            if (label11 != "")
                            {
                                label11 += " log 2";
                                _items2.Add(label11);
                            }
                            break;
                        case 11:
                            if (label12 != "")
                            {
                                label12 += " log 2";
                                _items2.Add(label12);
                            }
                            break;
                        case 12:
                            if (label13 != "")
                            {
                                label13 += " log 2";
                                _items2.Add(label13);
                            }
                            break;
                        case 13:
                            if (label14 != "")
                            {
                                label14 += " log 2";
                                _items2.Add(label14);
                            }
                            break;
                        case 14:
                            if (label15 != "")
                            {
                                label15 += " log 2";
                                _items2.Add(label15);
                            }
                            break;
                        case 15:
                            if (label16 != "")
                            {
                                label16 += " log 2";
                                _items2.Add(label16);
                            }
                            break;
                        case 16:
                            if (label17 != "")
                            {
                                label17 += " log 2";
                                _items2.Add(label17);
                            }
                            break;
                        case 17:
                            if (label18 != "")
                            {
                                label18 += " log 2";
                                _items2.Add(label18);
                            }
                            break;
                        case 18:
                            if (label19 != "")
                            {
                                label19 += " log 2";
                                _items2.Add(label19);
                            }
                            break;
                        case 19:
                            if (label20 != "")
                            {
                                label20 += " log 2";
                                _items2.Add(label20);
                            }
                            break;

                        // Case 20 handles slot 21. Empty slots stay empty and are not added,
                        // exactly as in the first loop.
                        case 20:
                            if (label21 != "")
                            {
                                label21 += " log 2";
                                _items2.Add(label21);
                            }
                            break;
                        case 21:
                            if (label22 != "")
                            {
                                label22 += " log 2";
                                _items2.Add(label22);
                            }
                            break;
                        case 22:
                            if (label23 != "")
                            {
                                label23 += " log 2";
                                _items2.Add(label23);
                            }
                            break;
                        case 23:
                            if (label24 != "")
                            {
                                label24 += " log 2";
                                _items2.Add(label24);
                            }
                            break;
                        case 24:
                            if (label25 != "")
                            {
                                label25 += " log 2";
                                _items2.Add(label25);
                            }
                            break;
                        case 25:
                            if (label26 != "")
                            {
                                label26 += " log 2";
                                _items2.Add(label26);
                            }
                            break;
                        case 26:
                            if (label27 != "")
                            {
                                label27 += " log 2";
                                _items2.Add(label27);
                            }
                            break;
                        case 27:
                            if (label28 != "")
                            {
                                label28 += " log 2";
                                _items2.Add(label28);
                            }
                            break;
                        case 28:
                            if (label29 != "")
                            {
                                label29 += " log 2";
                                _items2.Add(label29);
                            }
                            break;

                        // Case 29 handles slot 30. With index_Date of 30, slot 30 is the first to
                        // receive the " log 2" suffix.
                        case 29:
                            if (label30 != "")
                            {
                                label30 += " log 2";
                                _items2.Add(label30);
                            }
                            break;
                        case 30:
                            if (label31 != "")
                            {
                                label31 += " log 2";
                                _items2.Add(label31);
                            }
                            break;
                        case 31:
                            if (label32 != "")
                            {
                                label32 += " log 2";
                                _items2.Add(label32);
                            }
                            break;
                        case 32:
                            if (label33 != "")
                            {
                                label33 += " log 2";
                                _items2.Add(label33);
                            }
                            break;
                        case 33:
                            if (label34 != "")
                            {
                                label34 += " log 2";
                                _items2.Add(label34);
                            }
                            break;
                        case 34:
                            if (label35 != "")
                            {
                                label35 += " log 2";
                                _items2.Add(label35);
                            }
                            break;
                        case 35:
                            if (label36 != "")
                            {
                                label36 += " log 2";
                                _items2.Add(label36);
                            }
                            break;
                        case 36:
                            if (label37 != "")
                            {
                                label37 += " log 2";
                                _items2.Add(label37);
                            }
                            break;
                        case 37:
                            if (label38 != "")
                            {
                                label38 += " log 2";
                                _items2.Add(label38);
                            }
                            break;
                        case 38:
                            if (label39 != "")
                            {
                                label39 += " log 2";
                                _items2.Add(label39);
                            }
                            break;
                        case 39:
                            if (label40 != "")
                            {
                                label40 += " log 2";
                                _items2.Add(label40);
                            }
                            break;
                        // Case 40 handles slot 41. It has the same empty-string guard, so unused
                        // trailing slots never show up in _items2.
                        case 40:
                            if (label41 != "")
                            {
                                label41 += " log 2";
                                _items2.Add(label41);
                            }
                            break;
                        case 41:
                            if (label42 != "")
                            {
                                label42 += " log 2";
                                _items2.Add(label42);
                            }
                            break;
                        case 42:
                            if (label43 != "")
                            {
                                label43 += " log 2";
                                _items2.Add(label43);
                            }
                            break;
                        case 43:
                            if (label44 != "")
                            {
                                label44 += " log 2";
                                _items2.Add(label44);
                            }
                            break;
                        case 44:
                            if (label45 != "")
                            {
                                label45 += " log 2";
                                _items2.Add(label45);
                            }
                            break;
                        case 45:
                            if (label46 != "")
                            {
                                label46 += " log 2";
                                _items2.Add(label46);
                            }
                            break;
                        case 46:
                            if (label47 != "")
                            {
                                label47 += " log 2";
                                _items2.Add(label47);
                            }
                            break;
                        case 47:
                            if (label48 != "")
                            {
                                label48 += " log 2";
                                _items2.Add(label48);
                            }
                            break;
                        case 48:
                            if (label49 != "")
                            {
                                label49 += " log 2";
                                _items2.Add(label49);
                            }
                            break;
                        // Case 49 handles slot 50. It runs whenever index_Date is 49 or less, so
                        // slot 50 lands in _items2 unless the split covers all fifty slots.
                        case 49:
                            if (label50 != "")
                            {
                                // After this block, _items2 holds its blank entry followed by the
                                // suffixed captions of every non-empty slot from the split
                                // position to slot 50.
                                label50 += " log 2";
                                _items2.Add(label50);
                            }
                            break;
                    }
                }
            }

            //notify each label property 
            OnPropertyChanged("Label1"); OnPropertyChanged("Label2"); OnPropertyChanged("Label3"); OnPropertyChanged("Label4");
            // These notifications are raised only after all fields and both lists are complete. A
            // control refreshing on any of these events therefore sees the final captions and
            // never a half-built state.
            OnPropertyChanged("Label5"); OnPropertyChanged("Label6"); OnPropertyChanged("Label7"); OnPropertyChanged("Label8");
            OnPropertyChanged("Label9"); OnPropertyChanged("Label10"); OnPropertyChanged("Label11"); OnPropertyChanged("Label12");
            OnPropertyChanged("Label13"); OnPropertyChanged("Label14"); OnPropertyChanged("Label15"); OnPropertyChanged("Label16");
            OnPropertyChanged("Label17"); OnPropertyChanged("Label18"); OnPropertyChanged("Label19"); OnPropertyChanged("Label20");
            OnPropertyChanged("Label21"); OnPropertyChanged("Label22"); OnPropertyChanged("Label23"); OnPropertyChanged("Label24");
            OnPropertyChanged("Label25"); OnPropertyChanged("Label26"); OnPropertyChanged("Label27"); OnPropertyChanged("Label28");
            OnPropertyChanged("Label29"); OnPropertyChanged("Label30"); OnPropertyChanged("Label31"); OnPropertyChanged("Label32");
            OnPropertyChanged("Label33"); OnPropertyChanged("Label34"); OnPropertyChanged("Label35"); OnPropertyChanged("Label36");
            OnPropertyChanged("Label37"); OnPropertyChanged("Label38"); OnPropertyChanged("Label39"); OnPropertyChanged("Label40");
            OnPropertyChanged("Label41"); OnPropertyChanged("Label42"); OnPropertyChanged("Label43"); OnPropertyChanged("Label44");
            OnPropertyChanged("Label45"); OnPropertyChanged("Label46"); OnPropertyChanged("Label47"); OnPropertyChanged("Label48");
            OnPropertyChanged("Label49"); OnPropertyChanged("Label50");

            // Raising Items1 and Items2 is required because _items1 and _items2 were replaced with
            // new List objects. Without these notifications, a control bound through those
            // properties would keep showing the previous lists.
            OnPropertyChanged("Items1");
            OnPropertyChanged("Items2");
            // Notifications also go out for FileName_1 to FileName_12, so any binding on those
            // properties rereads them every time the checkbox labels are rebuilt, although this
            // method assigns nothing to them.
            OnPropertyChanged("FileName_1");  OnPropertyChanged("FileName_2"); OnPropertyChanged("FileName_3"); OnPropertyChanged("FileName_4");
            OnPropertyChanged("FileName_5");OnPropertyChanged("FileName_6");OnPropertyChanged("FileName_7");OnPropertyChanged("FileName_8");
            OnPropertyChanged("FileName_9");OnPropertyChanged("FileName_10");OnPropertyChanged("FileName_11");OnPropertyChanged("FileName_12");

            // Imported_Files is notified last, after the labels, lists and file names, so a
            // listener on it runs after all other refreshes from this call.
            OnPropertyChanged("Imported_Files");
        }
        /// <summary>
        /// Turns a raw column header into the caption shown on a checkbox. Five exact names are
        /// replaced with shorter forms, and any other string, including the empty string, is
        /// returned as given. A null argument matches no case and comes back as null. It has no
        /// side effects, so calling it repeatedly on the same name gives the same result.
        /// </summary>
        private string short_checkbox_label(string column_name)
        {
            // A switch on a string compares ordinally and case-sensitively. "analoginput1" or
            // "AnalogInput1 " with a trailing space therefore does not match and passes through
            // unchanged.
            switch (column_name)
            {
                // "AnalogInput1" is shortened to "AI1", so the " log 1" and " log 2" suffixes
                // added later are appended to the short form, giving "AI1 log 1".
                case "AnalogInput1":
                    column_name = "AI1";
                    break;
                case "AnalogInput2":
                    column_name = "AI2";
                    break;
                // The header is matched with its leading space, so " Status" becomes "Status". A
                // header without the space, "Status", matches no case and is returned as-is, which
                // gives the same caption.
                case " Status":
                    column_name = "Status";
                    break;
                // " SigQ" likewise loses only its leading space, so a caption of " SigQ" with the
                // space is never produced from this header.
                case " SigQ":
                    column_name = "SigQ";
                    break;
                // " Battery" is matched with its leading space as well; the result is "Battery".
                case " Battery":
                    column_name = "Battery";
                    break;
            }
            // Only the local copy is reassigned, so the caller's string is unaffected. An
            // unmatched name comes back identical to the input.
            return column_name;
        }
    }
}
