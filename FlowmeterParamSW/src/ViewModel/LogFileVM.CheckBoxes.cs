/*
 * Keeps fifty per-label enable flags (IsCB1Enabled to IsCB50Enabled) in step with two string
 * selections, each matched against the label fields label1 to label50. activate_CheckBox1_value
 * and activate_CheckBox2_value switch on the flag whose label equals the given selection.
 * deactivate_CheckBox2_value switches off the flag for the second selection, but leaves it on when
 * the first selection, held in the _selected_Item_1 field, names the same label. Used together, a
 * flag stays true while either selection still names its label. The deactivate path also resets
 * selected_Item_2_Index and may clear the cursor position strings.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace FlowmeterParamSW.ViewModel
{
    public partial class LogFileVM : ViewModelBase
    {
        /// <summary>
        /// Releases the flag tied to the second selection. It walks the label chain to the branch
        /// whose label equals _selected_Item_2, clears that flag, and resets selected_Item_2_Index
        /// to 0. It then turns the same flag back on if the first selection still uses that label.
        /// Only the matched flag is touched; the other forty-nine keep their values. Afterwards,
        /// when isCurserSelection2Enabled is set, both cursor coordinate strings are emptied and
        /// their change notifications are raised. That last step runs whether or not any label
        /// matched.
        /// </summary>
        public void deactivate_CheckBox2_value(string _selected_Item_2)
        {
            // The labels are tested in order with C# string ==, which compares values ordinally
            // and case-sensitively. Only the first equal label is acted on, so if two label fields
            // held the same text, only the lower-numbered flag would change. A selection that
            // matches no label skips the whole chain and changes no flag or index.
            if (_selected_Item_2 == label1)
            {
                // The flag is cleared before the ownership check. If the check finds the first
                // selection on the same label, the flag is written twice and ends true. Otherwise
                // it ends false.
                IsCB1Enabled = false;
                // The index is reset only inside a matching branch. A selection that names no
                // label leaves selected_Item_2_Index at its old value.
                selected_Item_2_Index = 0;
                // _selected_Item_1 here is a class member, not a parameter, so this check reads
                // the first selection's current stored value. Worked example: _selected_Item_2
                // equals label1 and _selected_Item_1 equals label4. IsCB1Enabled ends false and
                // IsCB4Enabled is untouched. If _selected_Item_1 also equals label1, IsCB1Enabled
                // ends true.
                if (_selected_Item_1 == label1)
                    IsCB1Enabled = true;
            }
            else if (_selected_Item_2 == label2)
            {
                IsCB2Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label2)
                    IsCB2Enabled = true;
            }
            else if (_selected_Item_2 == label3)
            {
                IsCB3Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label3)
                    IsCB3Enabled = true;
            }
            else if (_selected_Item_2 == label4)
            {
                IsCB4Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label4)
                    IsCB4Enabled = true;
            }
            else if (_selected_Item_2 == label5)
            {
                // Every branch repeats the same three steps, pairing labelN with IsCBNEnabled by
                // number. Adding or renumbering a label means changing the matching branch here
                // and in both activate methods, or the flags fall out of step.
                IsCB5Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label5)
                    IsCB5Enabled = true;
            }
            else if (_selected_Item_2 == label6)
            {
                IsCB6Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label6)
                    IsCB6Enabled = true;
            }
            else if (_selected_Item_2 == label7)
            {
                IsCB7Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label7)
                    IsCB7Enabled = true;
            }
            else if (_selected_Item_2 == label8)
            {
                IsCB8Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label8)
                    IsCB8Enabled = true;
            }
            else if (_selected_Item_2 == label9)
            {
                IsCB9Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label9)
                    IsCB9Enabled = true;
            }
            else if (_selected_Item_2 == label10)
            {
                IsCB10Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label10)
                    IsCB10Enabled = true;
            }

            else if (_selected_Item_2 == label11)
            {
                // From here on the chain continues with two-digit labels. The pairing rule is
                // unchanged, so label11 drives only IsCB11Enabled.
                IsCB11Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label11)
                    IsCB11Enabled = true;
            }
            else if (_selected_Item_2 == label12)
            {
                IsCB12Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label12)
                    IsCB12Enabled = true;
            }
            else if (_selected_Item_2 == label13)
            {
                IsCB13Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label13)
                    IsCB13Enabled = true;
            }
            else if (_selected_Item_2 == label14)
            {
                IsCB14Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label14)
                    IsCB14Enabled = true;
            }
            else if (_selected_Item_2 == label15)
            {
                IsCB15Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label15)
                    IsCB15Enabled = true;
            }
            else if (_selected_Item_2 == label16)
            {
                IsCB16Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label16)
                    IsCB16Enabled = true;
            }
            else if (_selected_Item_2 == label17)
            {
                IsCB17Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label17)
                    IsCB17Enabled = true;
            }
            else if (_selected_Item_2 == label18)
            {
                IsCB18Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label18)
                    IsCB18Enabled = true;
            }
            else if (_selected_Item_2 == label19)
            {
                IsCB19Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label19)
                    IsCB19Enabled = true;
            }
            else if (_selected_Item_2 == label20)
            {
                // Worked example: _selected_Item_2 equals label20 and _selected_Item_1 equals
                // label19. IsCB20Enabled becomes false and selected_Item_2_Index becomes 0.
                // IsCB19Enabled keeps whatever value it had, because only the flag matching the
                // second selection is tested against the first.
                IsCB20Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label20)
                    IsCB20Enabled = true;
            }
            else if (_selected_Item_2 == label21)
            {
                IsCB21Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label21)
                    IsCB21Enabled = true;
            }
            else if (_selected_Item_2 == label22)
            {
                IsCB22Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label22)
                    IsCB22Enabled = true;
            }
            else if (_selected_Item_2 == label23)
            {
                IsCB23Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label23)
                    IsCB23Enabled = true;
            }
            else if (_selected_Item_2 == label24)
            {
                IsCB24Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label24)
                    IsCB24Enabled = true;
            }
            else if (_selected_Item_2 == label25)
            {
                IsCB25Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label25)
                    IsCB25Enabled = true;
            }

            else if (_selected_Item_2 == label26)
            {
                // Branches past label25 behave the same way. The chain has no early exit other
                // than a match, so a selection equal to label26 is compared against the first
                // twenty-five labels before it reaches this branch.
                IsCB26Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label26)
                    IsCB26Enabled = true;
            }
            else if (_selected_Item_2 == label27)
            {
                IsCB27Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label27)
                    IsCB27Enabled = true;
            }
            else if (_selected_Item_2 == label28)
            {
                IsCB28Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label28)
                    IsCB28Enabled = true;
            }
            else if (_selected_Item_2 == label29)
            {
                IsCB29Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label29)
                    IsCB29Enabled = true;
            }
            else if (_selected_Item_2 == label30)
            {
                IsCB30Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label30)
                    IsCB30Enabled = true;
            }
            else if (_selected_Item_2 == label31)
            {
                IsCB31Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label31)
                    IsCB31Enabled = true;
            }
            else if (_selected_Item_2 == label32)
            {
                IsCB32Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label32)
                    IsCB32Enabled = true;
            }
            else if (_selected_Item_2 == label33)
            {
                IsCB33Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label33)
                    IsCB33Enabled = true;
            }
            else if (_selected_Item_2 == label34)
            {
                IsCB34Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label34)
                    IsCB34Enabled = true;
            }
            else if (_selected_Item_2 == label35)
            {
                IsCB35Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label35)
                    IsCB35Enabled = true;
            }

            else if (_selected_Item_2 == label36)
            {
                // The ownership check compares the first selection against the same label as the
                // second, never against a different one. A first selection on another label cannot
                // keep this flag on.
                IsCB36Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label36)
                    IsCB36Enabled = true;
            }
            else if (_selected_Item_2 == label37)
            {
                IsCB37Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label37)
                    IsCB37Enabled = true;
            }
            else if (_selected_Item_2 == label38)
            {
                IsCB38Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label38)
                    IsCB38Enabled = true;
            }
            else if (_selected_Item_2 == label39)
            {
                IsCB39Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label39)
                    IsCB39Enabled = true;
            }
            else if (_selected_Item_2 == label40)
            {
                IsCB40Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label40)
                    IsCB40Enabled = true;
            }
            else if (_selected_Item_2 == label41)
            {
                IsCB41Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label41)
                    IsCB41Enabled = true;
            }
            else if (_selected_Item_2 == label42)
            {
                // Worked example: both selections equal label42. IsCB42Enabled is set false and
                // then immediately true again, and selected_Item_2_Index still becomes 0. Removing
                // the second selection from a shared label therefore leaves that label's flag on.
                IsCB42Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label42)
                    IsCB42Enabled = true;
            }
            else if (_selected_Item_2 == label43)
            {
                IsCB43Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label43)
                    IsCB43Enabled = true;
            }
            else if (_selected_Item_2 == label44)
            {
                IsCB44Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label44)
                    IsCB44Enabled = true;
            }
            else if (_selected_Item_2 == label45)
            {
                IsCB45Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label45)
                    IsCB45Enabled = true;
            }
            else if (_selected_Item_2 == label46)
            {
                IsCB46Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label46)
                    IsCB46Enabled = true;
            }
            else if (_selected_Item_2 == label47)
            {
                IsCB47Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label47)
                    IsCB47Enabled = true;
            }
            else if (_selected_Item_2 == label48)
            {
                IsCB48Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label48)
                    IsCB48Enabled = true;
            }
            else if (_selected_Item_2 == label49)
            {
                IsCB49Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label49)
                    IsCB49Enabled = true;
            }
            else if (_selected_Item_2 == label50)
            {
                // This is the last label tested. A second selection beyond label50, or equal to
                // none of them, falls through with all flags and the index untouched, and control
                // goes straight to the cursor check.
                IsCB50Enabled = false;
                selected_Item_2_Index = 0;
                if (_selected_Item_1 == label50)
                    IsCB50Enabled = true;
            }
            // The cursor reset sits outside the label chain. It depends only on
            // isCurserSelection2Enabled, not on whether _selected_Item_2 matched a label.
            if (isCurserSelection2Enabled)
            {
                // Remove(0, Length) removes every character and yields an empty string. Reading
                // Length requires both strings to be non-null here; a null value would throw
                // before anything is cleared.
                curserposition_x = curserposition_x.Remove(0, curserposition_x.Length);
                curserposition_y = curserposition_y.Remove(0, curserposition_y.Length);
                // The backing strings are assigned directly, so the notifications for
                // Curserposition_X and Curserposition_Y are raised by name here. If those property
                // names change, these string arguments must change with them, or bound views will
                // keep showing the old coordinates.
                OnPropertyChanged("Curserposition_X");
                OnPropertyChanged("Curserposition_Y");
            }

        }
        /// <summary>
        /// Turns on the flag whose label equals the first selection, by running the same
        /// fifty-label chain. It never clears a flag, reads no other selection, and does not touch
        /// selected_Item_2_Index or the cursor strings. Worked example: a selection equal to
        /// label33 sets IsCB33Enabled to true and leaves the rest as they were. A value matching no
        /// label changes nothing. Calling it twice with the same value has the same effect as
        /// calling it once.
        /// </summary>
        public void activate_CheckBox1_value(string _selected_Item_1)
        {
            // An empty selection takes this empty branch first, so no flag changes. This holds
            // even if some label field also held an empty string, because the label comparisons
            // are never reached.
            if (_selected_Item_1 == "")
            {

            }
            else if (_selected_Item_1 == label1)
                IsCB1Enabled = true;
            else if (_selected_Item_1 == label2)
                IsCB2Enabled = true;
            else if (_selected_Item_1 == label3)
                IsCB3Enabled = true;
            else if (_selected_Item_1 == label4)
                IsCB4Enabled = true;
            else if (_selected_Item_1 == label5)
                IsCB5Enabled = true;
            else if (_selected_Item_1 == label6)
                IsCB6Enabled = true;
            else if (_selected_Item_1 == label7)
                IsCB7Enabled = true;
            else if (_selected_Item_1 == label8)
                IsCB8Enabled = true;
            else if (_selected_Item_1 == label9)
                IsCB9Enabled = true;
            else if (_selected_Item_1 == label10)
                IsCB10Enabled = true;

            else if (_selected_Item_1 == label11)
                IsCB11Enabled = true;
            else if (_selected_Item_1 == label12)
                IsCB12Enabled = true;
            else if (_selected_Item_1 == label13)
                IsCB13Enabled = true;
            else if (_selected_Item_1 == label14)
                IsCB14Enabled = true;
            else if (_selected_Item_1 == label15)
                IsCB15Enabled = true;
            else if (_selected_Item_1 == label16)
                IsCB16Enabled = true;
            else if (_selected_Item_1 == label17)
                IsCB17Enabled = true;
            else if (_selected_Item_1 == label18)
                IsCB18Enabled = true;
            else if (_selected_Item_1 == label19)
                IsCB19Enabled = true;
            else if (_selected_Item_1 == label20)
                IsCB20Enabled = true;

            else if (_selected_Item_1 == label21)
                IsCB21Enabled = true;
            else if (_selected_Item_1 == label22)
                IsCB22Enabled = true;
            else if (_selected_Item_1 == label23)
                IsCB23Enabled = true;
            else if (_selected_Item_1 == label24)
                IsCB24Enabled = true;
            else if (_selected_Item_1 == label25)
                IsCB25Enabled = true;
            else if (_selected_Item_1 == label26)
                IsCB26Enabled = true;
            else if (_selected_Item_1 == label27)
                IsCB27Enabled = true;
            else if (_selected_Item_1 == label28)
                IsCB28Enabled = true;
            else if (_selected_Item_1 == label29)
                IsCB29Enabled = true;
            else if (_selected_Item_1 == label30)
                IsCB30Enabled = true;

            else if (_selected_Item_1 == label31)
                IsCB31Enabled = true;
            else if (_selected_Item_1 == label32)
                IsCB32Enabled = true;
            else if (_selected_Item_1 == label33)
                IsCB33Enabled = true;
            else if (_selected_Item_1 == label34)
                IsCB34Enabled = true;
            else if (_selected_Item_1 == label35)
                IsCB35Enabled = true;
            else if (_selected_Item_1 == label36)
                IsCB36Enabled = true;
            else if (_selected_Item_1 == label37)
                IsCB37Enabled = true;
            else if (_selected_Item_1 == label38)
                IsCB38Enabled = true;
            else if (_selected_Item_1 == label39)
                IsCB39Enabled = true;
            else if (_selected_Item_1 == label40)
                IsCB40Enabled = true;

            else if (_selected_Item_1 == label41)
                IsCB41Enabled = true;
            else if (_selected_Item_1 == label42)
                IsCB42Enabled = true;
            else if (_selected_Item_1 == label43)
                IsCB43Enabled = true;
            else if (_selected_Item_1 == label44)
                IsCB44Enabled = true;
            else if (_selected_Item_1 == label45)
                IsCB45Enabled = true;
            else if (_selected_Item_1 == label46)
                IsCB46Enabled = true;
            else if (_selected_Item_1 == label47)
                IsCB47Enabled = true;
            else if (_selected_Item_1 == label48)
                IsCB48Enabled = true;
            else if (_selected_Item_1 == label49)
                IsCB49Enabled = true;
            else if (_selected_Item_1 == label50)
                IsCB50Enabled = true;
        }
        /// <summary>
        /// Mirrors activate_CheckBox1_value for the second selection: the first label equal to
        /// _selected_Item_2 has its flag set true, and no flag is ever set false. Together with
        /// deactivate_CheckBox2_value, this lets the second selection take a label and later
        /// release it. The release is deferred when the first selection still uses that label.
        /// Worked example: a second selection equal to label5 sets IsCB5Enabled to true, whatever
        /// the first selection holds.
        /// </summary>
        public void activate_CheckBox2_value(string _selected_Item_2)
        {
            // As in the first activate method, an empty second selection returns through this
            // empty branch with every flag unchanged. Only a value equal to one of label1 to
            // label50 has any effect.
            if (_selected_Item_2 == "")
            {

            }
            else if (_selected_Item_2 == label1)
                IsCB1Enabled = true;
            else if (_selected_Item_2 == label2)
                IsCB2Enabled = true;
            else if (_selected_Item_2 == label3)
                IsCB3Enabled = true;
            else if (_selected_Item_2 == label4)
                IsCB4Enabled = true;
            else if (_selected_Item_2 == label5)
                IsCB5Enabled = true;
            else if (_selected_Item_2 == label6)
                IsCB6Enabled = true;
            else if (_selected_Item_2 == label7)
                IsCB7Enabled = true;
            else if (_selected_Item_2 == label8)
                IsCB8Enabled = true;
            else if (_selected_Item_2 == label9)
                IsCB9Enabled = true;
            else if (_selected_Item_2 == label10)
                IsCB10Enabled = true;

            else if (_selected_Item_2 == label11)
                IsCB11Enabled = true;
            else if (_selected_Item_2 == label12)
                IsCB12Enabled = true;
            else if (_selected_Item_2 == label13)
                IsCB13Enabled = true;
            else if (_selected_Item_2 == label14)
                IsCB14Enabled = true;
            else if (_selected_Item_2 == label15)
                IsCB15Enabled = true;
            else if (_selected_Item_2 == label16)
                IsCB16Enabled = true;
            else if (_selected_Item_2 == label17)
                IsCB17Enabled = true;
            else if (_selected_Item_2 == label18)
                IsCB18Enabled = true;
            else if (_selected_Item_2 == label19)
                IsCB19Enabled = true;
            else if (_selected_Item_2 == label20)
                IsCB20Enabled = true;

            else if (_selected_Item_2 == label21)
                IsCB21Enabled = true;
            else if (_selected_Item_2 == label22)
                IsCB22Enabled = true;
            else if (_selected_Item_2 == label23)
                IsCB23Enabled = true;
            else if (_selected_Item_2 == label24)
                IsCB24Enabled = true;
            else if (_selected_Item_2 == label25)
                IsCB25Enabled = true;
            else if (_selected_Item_2 == label26)
                IsCB26Enabled = true;
            else if (_selected_Item_2 == label27)
                IsCB27Enabled = true;
            else if (_selected_Item_2 == label28)
                IsCB28Enabled = true;
            else if (_selected_Item_2 == label29)
                IsCB29Enabled = true;
            else if (_selected_Item_2 == label30)
                IsCB30Enabled = true;

            else if (_selected_Item_2 == label31)
                IsCB31Enabled = true;
            else if (_selected_Item_2 == label32)
                IsCB32Enabled = true;
            else if (_selected_Item_2 == label33)
                IsCB33Enabled = true;
            else if (_selected_Item_2 == label34)
                IsCB34Enabled = true;
            else if (_selected_Item_2 == label35)
                IsCB35Enabled = true;
            else if (_selected_Item_2 == label36)
                IsCB36Enabled = true;
            else if (_selected_Item_2 == label37)
                IsCB37Enabled = true;
            else if (_selected_Item_2 == label38)
                IsCB38Enabled = true;
            else if (_selected_Item_2 == label39)
                IsCB39Enabled = true;
            else if (_selected_Item_2 == label40)
                IsCB40Enabled = true;

            else if (_selected_Item_2 == label41)
                IsCB41Enabled = true;
            else if (_selected_Item_2 == label42)
                IsCB42Enabled = true;
            else if (_selected_Item_2 == label43)
                IsCB43Enabled = true;
            else if (_selected_Item_2 == label44)
                IsCB44Enabled = true;
            else if (_selected_Item_2 == label45)
                IsCB45Enabled = true;
            else if (_selected_Item_2 == label46)
                IsCB46Enabled = true;
            else if (_selected_Item_2 == label47)
                IsCB47Enabled = true;
            else if (_selected_Item_2 == label48)
                IsCB48Enabled = true;
            else if (_selected_Item_2 == label49)
                IsCB49Enabled = true;
            else if (_selected_Item_2 == label50)
                IsCB50Enabled = true;
        }
    }
}
