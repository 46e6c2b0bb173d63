/*
 * Handles the settings controls of the form and the serial link to the device. Radio buttons and
 * check boxes switch dependent inputs on or off, and they encode the chosen options as numeric
 * codes stored through UlozHodnotuKonstanty under keys such as FCE, FCF, VS1, VS2, FCG, FCH and
 * TRV. Each Validating handler checks a range or an ordering between two inputs and cancels the
 * focus change on failure. WinForms then raises Validated only for accepted values, and that
 * handler stores the value under the control's Tag. The shared state is JeZasuvka, which widens
 * several enable rules and time limits, plus serialPort1, myFtdiDevice and nazevPortuFTDI.
 * Received serial data is read on the port's event thread and handed to the UI thread for
 * processing.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using FTD2XX_NET;

namespace TS11GST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the enable state of the first timing group and recomputes FCE from radio
        /// buttons. It reads radioButton1.Checked rather than the sender, so the result depends
        /// only on the current state of the buttons. The FCE code is built in two steps: a base
        /// value from 1 to 5 comes from the first radio group, and 16, 32, 48 or 64 is added from
        /// the second group. For example, radioButton11 with radioButton41 gives 3 + 32 = 35.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // When JeZasuvka is true, both the radioButton1 inputs and the alternative inputs
            // below stay enabled whatever radioButton1 says.
            konstT1a.Enabled = radioButton1.Checked || JeZasuvka;
            label1.Enabled = radioButton1.Checked || JeZasuvka;

            cbTrvale1.Enabled = (!radioButton1.Checked || JeZasuvka);
            // konstT1b also stays disabled while cbTrvale1 is checked, which matches what
            // cbTrvale1_CheckedChanged sets.
            konstT1b.Enabled = (!radioButton1.Checked || JeZasuvka) && !cbTrvale1.Checked;
            label2.Enabled = (!radioButton1.Checked || JeZasuvka);
            label13.Enabled = (!radioButton1.Checked || JeZasuvka);
            label14.Enabled = (!radioButton1.Checked || JeZasuvka);
            label17.Enabled = (!radioButton1.Checked || JeZasuvka);
            label93.Enabled = (!radioButton1.Checked || JeZasuvka);

            konst008.Enabled = (!radioButton1.Checked || JeZasuvka);
            konst009.Enabled = (!radioButton1.Checked || JeZasuvka);
            konst010.Enabled = (!radioButton1.Checked || JeZasuvka);

            // Runs after the enable flags above so the radio availability in nastavPovolene
            // reflects the new radioButton1 state.
            nastavPovolene();

            int b;

            if (radioButton1.Checked)
            {
                // With radioButton1 selected, FCE is 0 and radioButton9 is forced on so the
                // dependent group holds a defined choice.
                UlozHodnotuKonstanty("FCE", "0"); radioButton9.Checked = true;
            }
            else
            {
                if (radioButton10.Checked) UlozHodnotuKonstanty("FCE", "2");
                else
                    if (radioButton11.Checked) UlozHodnotuKonstanty("FCE", "3");
                    else
                        if (radioButton12.Checked) UlozHodnotuKonstanty("FCE", "4");
                        else
                            if (radioButton13.Checked) UlozHodnotuKonstanty("FCE", "5");
                            else
                                UlozHodnotuKonstanty("FCE", "1");
                // The base code just written is read back from the store and used as the starting
                // value for the offset from the second group.
                b = Convert.ToInt16(CtiHodnotuKonstanty("FCE"));
                // If no offset button is checked, the base value is stored again unchanged, so FCE
                // stays between 1 and 5.
                if (radioButton38.Checked) UlozHodnotuKonstanty("FCE", Convert.ToString(b + 16));
                else
                    if (radioButton41.Checked) UlozHodnotuKonstanty("FCE", Convert.ToString(b + 32));
                    else
                        if (radioButton39.Checked) UlozHodnotuKonstanty("FCE", Convert.ToString(b + 48));
                        else
                            if (radioButton40.Checked) UlozHodnotuKonstanty("FCE", Convert.ToString(b + 64));
                            else
                                UlozHodnotuKonstanty("FCE", Convert.ToString(b));
            }
        }

        /// <summary>
        /// Stores VS1 as 0 when radioButton3 is checked and 1 otherwise, and forces matching
        /// defaults in the dependent groups. It then enables one of two mutually exclusive sets of
        /// inputs: the konst000/konstTC set when checked, and the konstTE/konst0xx set when
        /// unchecked.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                UlozHodnotuKonstanty("VS1", "0");
                // Selecting radioButton9 and radioButton19 moves their groups off options that
                // nastavPovolene disables while radioButton3 is checked.
                radioButton9.Checked = true;  radioButton19.Checked = true;
            }
            else
            {
                UlozHodnotuKonstanty("VS1", "1");
                // radioButton37 is a choice that nastavPovolene keeps available whenever
                // radioButton1 is unchecked.
                radioButton37.Checked = true;
            }

            konst000.Enabled = radioButton3.Checked;
            konst001.Enabled = radioButton3.Checked;
             konstTC1.Enabled = radioButton3.Checked;
            konstTC2.Enabled = radioButton3.Checked;
            konstTC3.Enabled = radioButton3.Checked;
            konstTC4.Enabled = radioButton3.Checked;
            label7.Enabled = radioButton3.Checked;
            label8.Enabled = radioButton3.Checked;
            label25.Enabled = radioButton3.Checked;
            label26.Enabled = radioButton3.Checked;
            label27.Enabled = radioButton3.Checked;
            label28.Enabled = radioButton3.Checked;

            // label11 is also written by radioButton5_CheckedChanged, so its final state comes
            // from whichever of the two handlers ran last.
            label9.Enabled = !radioButton3.Checked;
            label10.Enabled = !radioButton3.Checked;
            label11.Enabled = !radioButton3.Checked;
            label19.Enabled = !radioButton3.Checked;
            label35.Enabled = !radioButton3.Checked;
            label36.Enabled = !radioButton3.Checked;
            label37.Enabled = !radioButton3.Checked;
            label38.Enabled = !radioButton3.Checked;
            label39.Enabled = !radioButton3.Checked;
            label47.Enabled = !radioButton3.Checked;
            label48.Enabled = !radioButton3.Checked;

            label101.Enabled = !radioButton3.Checked;
            label104.Enabled = !radioButton3.Checked;
            label105.Enabled = !radioButton3.Checked;

            konstTE1.Enabled = !radioButton3.Checked;
            konstTE3.Enabled = !radioButton3.Checked;
            konstTE5.Enabled = !radioButton3.Checked;
            konst002.Enabled = !radioButton3.Checked;
            konst003.Enabled = !radioButton3.Checked;
            konst016.Enabled = !radioButton3.Checked;
            konst017.Enabled = !radioButton3.Checked;
            konst020.Enabled = !radioButton3.Checked;
            konstTC1b.Enabled = !radioButton3.Checked;
            konstTC3b.Enabled = !radioButton3.Checked;
            
            // Recomputes radio availability, which depends on radioButton3 through the rules in
            // nastavPovolene.
            nastavPovolene();
        }

        /// <summary>
        /// Mirrors radioButton3_CheckedChanged for the second set of inputs: VS2 is 0 when
        /// radioButton5 is checked and 1 otherwise. The checked branch forces radioButton18 and
        /// radioButton24, and the two complementary sets of inputs are enabled accordingly.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                UlozHodnotuKonstanty("VS2", "0");
                radioButton18.Checked = true; radioButton24.Checked = true;
            }
            else
                UlozHodnotuKonstanty("VS2", "1");
            
            konst004.Enabled = radioButton5.Checked;
            konst005.Enabled = radioButton5.Checked;
            konstTC5.Enabled = radioButton5.Checked;
            konstTC6.Enabled = radioButton5.Checked;
            konstTC7.Enabled = radioButton5.Checked;
            konstTC8.Enabled = radioButton5.Checked;
            label5.Enabled = radioButton5.Checked;
            label6.Enabled = radioButton5.Checked;
            label29.Enabled = radioButton5.Checked;
            label30.Enabled = radioButton5.Checked;
            label31.Enabled = radioButton5.Checked;
            label32.Enabled = radioButton5.Checked;

            label11.Enabled = !radioButton5.Checked;
            label20.Enabled = !radioButton5.Checked;
            label21.Enabled = !radioButton5.Checked;
            label22.Enabled = !radioButton5.Checked;
            label24.Enabled = !radioButton5.Checked;
            label40.Enabled = !radioButton5.Checked;
            label41.Enabled = !radioButton5.Checked;
            label42.Enabled = !radioButton5.Checked;
            label43.Enabled = !radioButton5.Checked;
            label44.Enabled = !radioButton5.Checked;

            label103.Enabled = !radioButton5.Checked;
            label106.Enabled = !radioButton5.Checked;
            label107.Enabled = !radioButton5.Checked;

            konstTE2.Enabled = !radioButton5.Checked;
            konstTE4.Enabled = !radioButton5.Checked;
            konstTE6.Enabled = !radioButton5.Checked;
            konst006.Enabled = !radioButton5.Checked;
            konst007.Enabled = !radioButton5.Checked;
            konst018.Enabled = !radioButton5.Checked;
            konst019.Enabled = !radioButton5.Checked;
            konst021.Enabled = !radioButton5.Checked;
            konstTC5b.Enabled = !radioButton5.Checked;
            konstTC7b.Enabled = !radioButton5.Checked;
            
            nastavPovolene();
        }

        /// <summary>
        /// Mirrors radioButton1_CheckedChanged for the second timing group, storing its code under
        /// FCF. Unlike the first group, these enable rules ignore JeZasuvka. The code is 0 when
        /// radioButton7 is checked; otherwise a base of 1 to 5 is chosen and 16, 32, 48 or 64 is
        /// added from the second group. For example, radioButton15 with radioButton44 gives 4 + 48
        /// = 52.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            konstT2a.Enabled = radioButton7.Checked;
            label3.Enabled = radioButton7.Checked;
            label45.Enabled = radioButton7.Checked;
            konstT03.Enabled = radioButton7.Checked;
            
            cbTrvale2.Enabled = !radioButton7.Checked ;
            // konstT2b is enabled only when radioButton7 is off and cbTrvale2 is unchecked, the
            // same rule cbTrvale2_CheckedChanged applies.
            konstT2b.Enabled = !radioButton7.Checked && !cbTrvale2.Checked;
            
            label4.Enabled = !radioButton7.Checked;
            label94.Enabled = !radioButton7.Checked;
            label15.Enabled = !radioButton7.Checked;
            label16.Enabled = !radioButton7.Checked;
            label18.Enabled = !radioButton7.Checked;
            konst011.Enabled = !radioButton7.Checked;
            konst012.Enabled = !radioButton7.Checked;
            konst013.Enabled = !radioButton7.Checked; nastavPovolene();

            int b;

            if (radioButton7.Checked) 
            {
                // radioButton18 is the one choice in its group that nastavPovolene leaves enabled
                // whenever radioButton7 is unchecked.
                UlozHodnotuKonstanty("FCF", "0"); radioButton18.Checked = true;
            }
            else
            {
                if (radioButton17.Checked) UlozHodnotuKonstanty("FCF", "2");
                else
                    if (radioButton16.Checked) UlozHodnotuKonstanty("FCF", "3");
                    else
                        if (radioButton15.Checked) UlozHodnotuKonstanty("FCF", "4");
                        else
                            if (radioButton14.Checked) UlozHodnotuKonstanty("FCF", "5");
                            else
                                UlozHodnotuKonstanty("FCF", "1");
                // Same read-back as for FCE: the offset is added to the base value already stored
                // under FCF.
                b = Convert.ToInt16(CtiHodnotuKonstanty("FCF"));
                if (radioButton43.Checked) UlozHodnotuKonstanty("FCF", Convert.ToString(b + 16));
                else
                    if (radioButton46.Checked) UlozHodnotuKonstanty("FCF", Convert.ToString(b + 32));
                    else
                        if (radioButton44.Checked) UlozHodnotuKonstanty("FCF", Convert.ToString(b + 48));
                        else
                            if (radioButton45.Checked) UlozHodnotuKonstanty("FCF", Convert.ToString(b + 64));
                            else
                                UlozHodnotuKonstanty("FCF", Convert.ToString(b));
            }
        }
        /// <summary>
        /// Derives the Enabled state of the option radio buttons from radioButton1, radioButton3,
        /// radioButton5, radioButton7 and JeZasuvka. For example, with radioButton3 checked and
        /// radioButton1 unchecked, radioButton10, radioButton11 and radioButton20 are disabled,
        /// while radioButton38 and radioButton41 are enabled. The group labels at the end read the
        /// Enabled values set just above, so they must stay after those assignments.
        /// </summary>
        private void nastavPovolene() // nastaví povolení pro parametry
        {
            radioButton9.Enabled = !radioButton1.Checked;
            // The ternary puts radioButton3 first: when it is checked the button is disabled even
            // if JeZasuvka is true.
            radioButton10.Enabled = (radioButton3.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton11.Enabled = (radioButton3.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton12.Enabled = (radioButton5.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton13.Enabled = (radioButton5.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton19.Enabled = !radioButton1.Checked;
            radioButton20.Enabled = (radioButton3.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton21.Enabled = (radioButton5.Checked) ? false : !radioButton1.Checked || JeZasuvka;

            radioButton37.Enabled = !radioButton1.Checked;
            // The logic is inverted here: these offset buttons need radioButton3 (or radioButton5
            // below) to be checked before JeZasuvka or radioButton1 are considered.
            radioButton38.Enabled = (!radioButton3.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton39.Enabled = (!radioButton5.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton40.Enabled = (!radioButton5.Checked) ? false : !radioButton1.Checked || JeZasuvka;
            radioButton41.Enabled = (!radioButton3.Checked) ? false : !radioButton1.Checked || JeZasuvka;

            // !(!a && !b) || c is the same as a || b || c, so the label is enabled when any of the
            // three buttons it names is enabled.
            label91.Enabled = !(!radioButton9.Enabled && !radioButton10.Enabled) || radioButton12.Enabled;
            label92.Enabled = radioButton19.Enabled || radioButton20.Enabled;
            label108.Enabled = !(!radioButton37.Enabled && !radioButton38.Enabled) || radioButton39.Enabled;

            // The second group depends only on radioButton3, radioButton5 and radioButton7;
            // JeZasuvka plays no part here.
            radioButton14.Enabled = !radioButton5.Checked && !radioButton7.Checked;
            radioButton15.Enabled = !radioButton5.Checked && !radioButton7.Checked;
            radioButton16.Enabled = !radioButton3.Checked && !radioButton7.Checked;
            radioButton17.Enabled = !radioButton3.Checked && !radioButton7.Checked;
            radioButton18.Enabled = !radioButton7.Checked;
            radioButton22.Enabled = !radioButton5.Checked && !radioButton7.Checked;
            radioButton23.Enabled = !radioButton3.Checked && !radioButton7.Checked;
            radioButton24.Enabled = !radioButton7.Checked;

            radioButton42.Enabled = !radioButton7.Checked;
            radioButton43.Enabled = radioButton3.Checked && !radioButton7.Checked;
            radioButton44.Enabled = radioButton5.Checked && !radioButton7.Checked;
            radioButton45.Enabled = radioButton5.Checked && !radioButton7.Checked;
            radioButton46.Enabled = radioButton3.Checked && !radioButton7.Checked;

            label95.Enabled = radioButton23.Enabled  || radioButton24.Enabled ;
            label96.Enabled = !(!radioButton18.Enabled && !radioButton17.Enabled) || radioButton15.Enabled;
            label109.Enabled = !(!radioButton42.Enabled && !radioButton43.Enabled) || radioButton44.Enabled; 
     
        }

        /// <summary>
        /// Encodes the FCG choice as 1 for radioButton20, 2 for radioButton21 and 0 for any other
        /// selection.
        /// </summary>
        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton20.Checked) UlozHodnotuKonstanty("FCG", "1");
            else
                if (radioButton21.Checked) UlozHodnotuKonstanty("FCG", "2");
                else
                    UlozHodnotuKonstanty("FCG", "0");
        }

        /// <summary>
        /// Encodes the FCH choice as 1 for radioButton23, 2 for radioButton22 and 0 otherwise.
        /// </summary>
        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton23.Checked) UlozHodnotuKonstanty("FCH", "1");
            else
                if (radioButton22.Checked) UlozHodnotuKonstanty("FCH", "2");
                else
                    UlozHodnotuKonstanty("FCH", "0");
        }

        /// <summary>
        /// Requires konstTE1 to be strictly greater than konstTE5. Equal values are rejected as
        /// well, and setting Cancel keeps the focus in the control.
        /// </summary>
        private void konstTE1_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE1.Value <= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg004"));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The control's Tag holds the key, and the value is stored in its default string form.
        /// </summary>
        private void konstTE1_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE1.Tag.ToString(), Convert.ToString(konstTE1.Value));
        }

        private void konstTE2_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE2.Value <= konstTE6.Value)
            {
                MessageBox.Show(LocRM.GetString("msg004"));
                e.Cancel = true;
            }
        }

        private void konstTE2_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE2.Tag.ToString(), Convert.ToString(konstTE2.Value));
        }

        /// <summary>
        /// Requires konstTE3 to be strictly below konstTE5. Together with the konstTE1 rule this
        /// keeps TE3 &lt; TE5 &lt; TE1; for example 10, 30 and 50 pass, while 10, 50 and 50 fail.
        /// </summary>
        private void konstTE3_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE3.Value >= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg005"));
                e.Cancel = true;
            }
        }
        private void konstTE3_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE3.Tag.ToString(), Convert.ToString(konstTE3.Value));
        }
        private void konstTE4_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE4.Value >= konstTE6.Value)
            {
                MessageBox.Show(LocRM.GetString("msg005"));
                e.Cancel = true;
            }
        }
        private void konstTE4_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE4.Tag.ToString(), Convert.ToString(konstTE4.Value));
        }

         /// <summary>
         /// Checks both sides of the middle value independently. If both tests fail, two messages
         /// appear and the change is cancelled.
         /// </summary>
         private void konstTE5_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE1.Value <= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg006"));
                e.Cancel = true;
            }
            if (konstTE3.Value >= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg007"));
                e.Cancel = true;
            }
        }

        private void konstTE5_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE5.Tag.ToString(), Convert.ToString(konstTE5.Value));
        }

        /// <summary>
        /// Same two-sided check for the second set: konstTE4 &lt; konstTE6 &lt; konstTE2.
        /// </summary>
        private void konstTE6_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE2.Value <= konstTE6.Value)
            {
                MessageBox.Show(LocRM.GetString("msg006"));
                e.Cancel = true;
            }
            if (konstTE4.Value >= konstTE6.Value)
                {
                    MessageBox.Show(LocRM.GetString("msg007"));
                    e.Cancel = true;
                }
        }

        private void konstTE6_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE6.Tag.ToString(), Convert.ToString(konstTE6.Value));
        }

        /// <summary>
        /// Only the time-of-day part of the picker counts, converted to whole seconds. For example,
        /// 00:01:30 gives 90, which is valid in both modes; 00:03:00 gives 180, which is accepted
        /// only when JeZasuvka allows up to 86400. Zero, meaning midnight, is always rejected.
        /// </summary>
        private void konstT1a_Validating(object sender, CancelEventArgs e)
        {
            int i = Convert.ToInt32(konstT1a.Value.TimeOfDay.TotalSeconds);
            if (JeZasuvka)
                {
                    if ((i < 1) || (i > 86400))
                    {
                        MessageBox.Show(LocRM.GetString("msg010"));
                        e.Cancel = true;
                    }   
                }
                else
                {
                    if ((i < 1) || (i > 120))
                    {
                        MessageBox.Show(LocRM.GetString("msg008"));
                        e.Cancel = true;
                    }
                }
        }


        private void konstT1a_Validated(object sender, EventArgs e)
        {
            // Stored as a whole number of seconds, using the same conversion as the validation so
            // the stored value matches the checked one.
            UlozHodnotuKonstanty(konstT1a.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT1a.Value.TimeOfDay.TotalSeconds)));
        }

        /// <summary>
        /// Accepts 0 to 600 seconds, so zero is allowed here, unlike the T1 inputs. For example,
        /// 00:10:00 is 600 and passes, while 00:10:01 is rejected.
        /// </summary>
        private void konstT2a_Validating(object sender, CancelEventArgs e)
        {
          int i = Convert.ToInt32(konstT2a.Value.TimeOfDay.TotalSeconds);
                if ((i >= 0) && (i <= 600)) return;
                 MessageBox.Show(LocRM.GetString("msg009"));
                    e.Cancel = true;
        }

        private void konstT2a_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT2a.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT2a.Value.TimeOfDay.TotalSeconds)));
        }

        /// <summary>
        /// Accepts 1 to 86400 seconds regardless of JeZasuvka, so a 00:00:00 picker value is
        /// refused.
        /// </summary>
        private void konstT1b_Validating(object sender, CancelEventArgs e)
        {
            int i = Convert.ToInt32(konstT1b.Value.TimeOfDay.TotalSeconds);
            if ((i >= 1) && (i <= 86400)) return;
            MessageBox.Show(LocRM.GetString("msg010"));
            e.Cancel = true;
        }

        private void konstT1b_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT1b.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT1b.Value.TimeOfDay.TotalSeconds)));
        }

        private void konstT2b_Validating(object sender, CancelEventArgs e)
        {
            int i = Convert.ToInt32(konstT2b.Value.TimeOfDay.TotalSeconds);
            if ((i >= 1) && (i <= 86400)) return;
            MessageBox.Show(LocRM.GetString("msg010"));
            e.Cancel = true;
        }

        private void konstT2b_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT2b.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT2b.Value.TimeOfDay.TotalSeconds)));
        }

        /// <summary>
        /// Same 0 to 600 second window as konstT2a, with the same message.
        /// </summary>
        private void konstT03_Validating(object sender, CancelEventArgs e)
        {
             int i = Convert.ToInt32(konstT03.Value.TimeOfDay.TotalSeconds);
                if ((i >= 0) && (i <= 600)) return;
                MessageBox.Show(LocRM.GetString("msg009"));
                    e.Cancel = true;
        }

        private void konstT03_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT03.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT03.Value.TimeOfDay.TotalSeconds)));
        }


        /// <summary>
        /// Shared by several masked text boxes: the sender supplies both the key, through its Tag,
        /// and the text, so one handler serves every number field.
        /// </summary>
        private void konstGSM_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(((MaskedTextBox)(sender)).Tag.ToString(), ((MaskedTextBox)(sender)).Text);
        }

        /// <summary>
        /// Stores the PIN on every keystroke without any validation, so partial entries are stored
        /// while typing.
        /// </summary>
        private void konstPINkod_TextChanged(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstPINkod.Tag.ToString(), konstPINkod.Text);
        }

        /// <summary>
        /// Maps the list index to a one-letter language code, with index 0 and any unexpected index
        /// giving C. The code is stored and the UI culture is then switched. For example, index 2
        /// stores A, which ZmenaJazyka turns into en.
        /// </summary>
        private void konstJazyk_SelectedIndexChanged(object sender, EventArgs e)
        {
           string s = "C";
            switch (konstJazyk.SelectedIndex) 
            {
                case 1: s = "P"; break;
                case 2: s = "A"; break;
                case 3: s = "G"; break;
                case 4: s = "R"; break;
                default: s = "C"; break;
            }
            UlozHodnotuKonstanty(konstJazyk.Tag.ToString(), s);  ZmenaJazyka();
        }
 
        /// <summary>
        /// Reads the stored code back under the key JAZ and sets the current thread's UI culture. C
        /// and any unknown or empty code fall back to cs. Resource lookups without an explicit
        /// culture, such as LocRM.GetString, use the new culture from then on; controls already
        /// shown are not updated here.
        /// </summary>
        private void ZmenaJazyka()
        {
         string s = CtiHodnotuKonstanty("JAZ");
            switch (s) 
            {
                case "A": s = "en"; break;
                case "P": s = "pl"; break;
                case "R": s = "ru"; break;
                case "G": s = "de"; break;
                default: s = "cs"; break;

            }
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(s);
        }

        /// <summary>
        /// An empty number is allowed. Otherwise it must be at least 11 characters and contain no
        /// space; either failure cancels with its own message.
        /// </summary>
        private void konstGSM_Validating(object sender, CancelEventArgs e)
        {
            string s = ((MaskedTextBox)(sender)).Text;
            if (s.Length > 0)
                if (s.Length < 11)
                {
                    MessageBox.Show(LocRM.GetString("msg012"));
                    e.Cancel = true;
                }
                else
                {
                    int i = s.IndexOf(' ');
                    if (i >= 0 && i < s.Length)
                    {
                        MessageBox.Show(LocRM.GetString("msg013"));
                        e.Cancel = true;
                    }
                }
        }

        private void konstPort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Strips diacritics from the text, and clears the whole field if it starts with a space,
        /// before storing it under the Tag. For example, "Čau" becomes "Cau" and " abc" becomes
        /// empty. The cleaned text is written back to the box, so the user sees what was stored.
        /// </summary>
        private void konstSMS_Validated(object sender, EventArgs e)
        {
            ((TextBox)(sender)).Text = VyhodDiakritiku(((TextBox)(sender)).Text);
            if ((((TextBox)(sender)).Text != ""))
                if (((TextBox)(sender)).Text.Substring(0, 1) == " ")
                    ((TextBox)(sender)).Text = "";
            UlozHodnotuKonstanty(((TextBox)(sender)).Tag.ToString(), ((TextBox)(sender)).Text);
        }

        /// <summary>
        /// Checking "permanent" disables the second timer input and updates the combined TRV value.
        /// </summary>
        private void cbTrvale1_CheckedChanged(object sender, EventArgs e)
        {
            konstT1b.Enabled = !cbTrvale1.Checked;
            UlozTrvale();
        }

        private void cbTrvale2_CheckedChanged(object sender, EventArgs e)
        {
            konstT2b.Enabled = !cbTrvale2.Checked;
            UlozTrvale();
        }

        /// <summary>
        /// Packs both check boxes into TRV as a two-bit value: bit 0 is cbTrvale1 and bit 1 is
        /// cbTrvale2. So both checked gives 3, only cbTrvale2 gives 2, only cbTrvale1 gives 1, and
        /// neither gives 0.
        /// </summary>
        public void UlozTrvale()
        {
            string s="0";
            if (cbTrvale1.Checked && cbTrvale2.Checked) s = "3";
            else if (!cbTrvale1.Checked && cbTrvale2.Checked) s = "2";
            else if (cbTrvale1.Checked && !cbTrvale2.Checked) s = "1";
            UlozHodnotuKonstanty("TRV", s);
        }
        /// <summary>
        /// FormD splits accented letters into a base letter plus combining marks, and the loop
        /// drops those marks. For example, "é" becomes "e" followed by an acute mark, which leaves
        /// "e". Letters with no decomposition, such as "ł", pass through unchanged.
        /// </summary>
        public static string VyhodDiakritiku(string s) // funkce vyhazuje diakritické znaky
        {
            s = s.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            for (int k = 0; k < s.Length; k++)
            {
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(s[k]) !=
                    System.Globalization.UnicodeCategory.NonSpacingMark)
                    sb.Append(s[k]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The port is closed first because SerialPort does not allow PortName to change while it
        /// is open. Errors on close and on open are swallowed, so on failure, or with an empty port
        /// name, the port is simply left closed and callers must check IsOpen.
        /// </summary>
        private void OtevriPort()
        {
            try
            {
                if (serialPort1.IsOpen) serialPort1.Close();
            }
            catch (Exception)
            {
            }
            if (konstPort.Text.Length>0)
            {
                serialPort1.PortName = konstPort.Text;
                try
                {
                    serialPort1.Open();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Closes the port only if it is open, and ignores any exception from Close.
        /// </summary>
        private void ZavriPort()
        {
        if (serialPort1.IsOpen)
            { try
                {
                    serialPort1.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Tries the first device description, and falls back to the second only if the first is
        /// not found or fails the driver check.
        /// </summary>
        private bool ftinit()
        {
            bool vr = najdiFTDI("QUAMEMEX_GST2");
            if (vr == false)
            {
                vr = najdiFTDI("FT232R USB UART");
            }
            return vr;
        }
        
        /// <summary>
        /// Opens the device by its description and reads the driver version. It returns true only
        /// for a version at or above 132102 that is not 4 &lt;&lt; 16, and in that case copies the
        /// device's COM port name into nazevPortuFTDI. If reading the version fails, the version
        /// stays 0, so the method shows a message and returns false. The device is closed on every
        /// path, so only the port name outlives the call.
        /// </summary>
        private bool najdiFTDI(string nazev)
        {
            bool vr = false;
            FTDI.FT_STATUS ftStatus = myFtdiDevice.OpenByDescription(nazev);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                uint ftdiDriverVersion = 0;
                ftStatus = myFtdiDevice.GetDriverVersion(ref ftdiDriverVersion);
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    MessageBox.Show("error reading driver version\n");
                }
                //XP, Vista and Win7=2.12.16.0 (132102)
                if ((ftdiDriverVersion >= 132102) && (ftdiDriverVersion != (4 << 16)))
                {
                    vr = true;
                    myFtdiDevice.GetCOMPort(out nazevPortuFTDI);
                }
            }
            if (myFtdiDevice.IsOpen) myFtdiDevice.Close();
            return vr;
        }

        /// <summary>
        /// SerialPort raises this event on a secondary thread. The handler busy-waits 200 ms so the
        /// rest of a message can arrive, then reads the buffered bytes and passes them to
        /// ZpetneVolaniZpracuj. IsOpen is checked again after the wait because the port may have
        /// been closed in the meantime.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            Byte[] ReceivedData = new Byte[256];
            DateTime t1=System.DateTime.Now ;
            if (serialPort1.IsOpen)
            {
                while (t1.AddMilliseconds(200) > System.DateTime.Now) { };
                if (serialPort1.IsOpen)
                {
                    // Buffered bytes, at most 256, are copied into a fresh 256-byte array.
                    // Positions past the received count stay zero, and the receiver always gets
                    // the full 256-byte array.
                    serialPort1.Read(ReceivedData, 0, Math.Min(serialPort1.BytesToRead, ReceivedData.Length));
                    // Bytes left past the 256 and bytes that arrived after the Read are dropped, so
                    // the next event starts from an empty buffer.
                    serialPort1.DiscardInBuffer();
                    // The flag is passed as true for every receipt from the port.
                    ZpetneVolaniZpracuj(ReceivedData, true);
                }
            }
        }

        /// <summary>
        /// Marshals received data to the UI thread. label53.InvokeRequired tells whether the call
        /// is on the form's thread. If it is not, the method queues a call to itself through the
        /// ZpetneVolani delegate; on the UI thread that second call takes the else branch.
        /// </summary>
        private void ZpetneVolaniZpracuj(byte[] text, bool dioda)   // Vyjme čtená data z bufferu
        {
            if (this.label53.InvokeRequired)
            {
                ZpetneVolani d = new ZpetneVolani(ZpetneVolaniZpracuj);
                // BeginInvoke does not wait for the UI thread, so closing the port there, which
                // waits for this thread, cannot deadlock.
                this.BeginInvoke(d, new object[] { text, dioda });
            }
            else
            {
                // Runs on the UI thread, so ZpracujPrijataData can touch controls directly.
                ZpracujPrijataData(text, dioda);

            }
        }
    }
}
