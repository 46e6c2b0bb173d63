/*
 * Drives the form's serial-port exchange with the connected unit: it finds a port, reads firmware
 * and configuration state, reads constants into `Konstanty`, and writes changed ones back, one
 * frame at a time. Each outgoing frame goes through `PosliNaPort`, which restarts `timer1` as a
 * reply timeout and disables the buttons. `ZpracujPrijataData` decodes each reply, stops `timer1`,
 * and calls `PosliZadost` or `PosliData` to send the next frame. If no reply arrives,
 * `timer1_Tick` moves to the next port or reports the timeout. The flags `HledaniPortu`,
 * `ZjistujeZdaJePripojen`, `PoslatZadostFW`, `PoslatDotazNakonfigurovana` and `Poslano`, together
 * with the per-constant `Zmena`/`Nactena`, decide what goes out next.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

#endregion

namespace TS11GST
{
    /// <summary>
    /// Popis pro Form1.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Decodes one received frame and, for most kinds of reply, sends the next frame at once,
        /// so the queue advances only as replies arrive. A leading 0xFF marks replies to read
        /// requests. Frames without it are acknowledgements of writes that carry the constant
        /// number in bytes 1–2. The `dioda` parameter only controls the `NastavDiodu` call.
        /// </summary>
        private void ZpracujPrijataData(byte[] text, bool dioda)
        {
			// Counts every received frame; `VypniTlacitka` turns this counter into the progress
			// bar value.
			PoradiPosilaneKonstanty += 1;
            if (dioda) NastavDiodu(2);
            tslKomunikace.Text = LocRM.GetString("msg014");
            int id = -1;
            if (HledaniPortu || ZjistujeZdaJePripojen)
            {
                // While searching ports or checking the connection, only a firmware reply (0xFF,
                // 0x07) is acted on; every other frame is ignored in this mode.
                if (text[0] == 0xFF && text[1] == 0x7)
				{
					// Bit 7 of the first version byte flags the wireless variant and is stripped
					// before display. For example, 0x81 sets `BezdratovaVerze` and leaves 0x01.
					if (text[4] >= 128)
					{
						text[4] -= 128;
						BezdratovaVerze = true;
					}
					else
					{
						BezdratovaVerze = false;
					}
					NastavBezdratovouVerzi();
					try
                    {
                        // Each byte is shown in hex, so bytes 1, 3, 0, 2 give "13.02". A byte
                        // above 0x0F yields two digits.
                        verzeFW.Text = text[4].ToString("X1") + text[5].ToString("X1") + "." + text[6].ToString("X1") + text[7].ToString("X1");
                    }
                    catch (Exception)
                    {
                        verzeFW.Text = "?";
                    }
                    tslKomunikace.Text = LocRM.GetString("msg015");
                    // A version with a nonzero first byte, or with the last three bytes all
                    // nonzero, is taken as a live unit on this port, and the search stops here.
                    if (text[4] != 0 || ((text[5]!=0 && text[6]!=0) && text[7] != 0))
                    {
                        //mohlo se jednat o TS11 modrou
                        HledaniPortu = false;
                        NaselPort = true;
                        //vypnu další zadosti o FW
                        PoslatZadostFW = false;
                        // Stopping `timer1` keeps `timer1_Tick` from treating the port as silent
                        // and moving on to the next one.
                        timer1.Enabled = false;
                        //pokud se jednalo o dotaz na připojení, tak dotaz nyní zakážu
                        if (ZjistujeZdaJePripojen)
                        {
                            ZjistujeZdaJePripojen = false;
                            tslKomunikace.Text = Prejmenuj2(LocRM.GetString("msg063"));
                            timer4.Enabled = false;
                        }
                        VypniTlacitka(false);
                    }
                }
            }
            else if (text[0] == 0xFF)
            {
                // After the 0xFF marker, byte 1 selects the kind of reply: 0x02 empty
                // acknowledgement, 0x03 error, 0x04 with a zero number configuration state, 0x07
                // firmware, and otherwise constant data.
                if (text[1] == 0x2)
                {
                    //prazdna zprava, splneno
                }
                else if (text[1] == 0x3 && Poslano != "RESET")
                {
                    //chybova zprava
                    timer1.Enabled = false;
                    // An error reply ends the exchange: no further request is sent, so any
                    // remaining queue stays pending. While `Poslano` is "RESET`", this branch is
                    // skipped and the frame falls through below.
                    VypniTlacitka(false);
                    tslKomunikace.Text = LocRM.GetString("msg056");
                }
                else if (text[1] == 0x4 && text[2] == 0 && text[3] == 0)
                {
                    //odpoved na dotaz na nakonfigurovani
                    PoslatDotazNakonfigurovana = false;
                    // `PoslatDotazNakonfigurovana` is cleared again here. `PosliZadost` has
                    // already cleared it on sending, so this matters only when the reply arrives
                    // unrequested.
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    tslKomunikace.Text = LocRM.GetString("msg064");
                    //vyplnim areu jen pokud se o to modul nejevi, jinak nemazat (pro zaregistrovani v P3000)
                    if (text[4] == 78) //kdyby nahodou, tak nelze vymazat, takze "N"
                    {
                        // Clearing the whole queue means the `PosliZadost` call below finds
                        // nothing to read and only re-enables the buttons.
                        NeposilejNic();
                        MessageBox.Show(LocRM.GetString("msg065"));
                    }
                    // In the normal case, this continues the chain with the next unread constant.
                    PosliZadost();
                }
                else
                {
                    // Bytes 2–3 form the constant number, high byte first. For example, 0x01 and
                    // 0x1D give 285. Numbers 285 and 290–293 are deliberately dropped without
                    // sending anything further.
                    int cislo = text[2] * 256 + text[3];
                    if (cislo >= 290 && cislo <= 293)
                    {
                        //prisla odpoved na registry E2 - TER 13
                    }
                    else if (cislo == 285)
                    {
                        //prisla odpoved na dotaz na sériové číslo
                    }
                    else if (text[1] == 0x07)
                    {
                        //prisla odpoved na dotaz na FW
						if (text[4] >= 128)
						{
							// Same firmware decoding as in the search branch, used when a full
							// read asks for firmware first.
							text[4] -= 128;
							BezdratovaVerze = true;
						}
						else
						{
							BezdratovaVerze = false;
						}
						NastavBezdratovouVerzi();
						try
                        {
                            verzeFW.Text = text[4].ToString("X1") + text[5].ToString("X1") + "." + text[6].ToString("X1") + text[7].ToString("X1");
                        }
                        catch (Exception)
                        {
                            verzeFW.Text = "?";
                        }
                        tslKomunikace.Text = LocRM.GetString("msg015");
                        // With the firmware flag cleared, the following `PosliZadost` moves on to
                        // the configuration query or to the constants.
                        PoslatZadostFW = false;
                        timer1.Enabled = false;
                        VypniTlacitka(false);
                        PosliZadost();
                    }
                    else if (text[1] == 0x03)
                    {
                        //prazdny paket
                        tslKomunikace.Text = LocRM.GetString("msg016");
                        // An 0x03 frame reaches this branch only while `Poslano` is "RESET",
                        // because the earlier error branch takes it in every other case.
                        timer1.Enabled = false; //pokud mezi tim neco pricte!
                        VypniTlacitka(false);
                        PosliZadost();
                    }
                    else
                    {
                        // Indexing a frame shorter than four bytes throws. `cislo2` then stays -1
                        // and nothing further is sent, so only `timer1` can resume the exchange.
                        int cislo2 = -1;
                        try { cislo2 = text[2] * 256 + text[3]; }
                        catch (Exception) { }
                        if (cislo2 != -1)
                        {
                            // `id` stays -1 when the number has no matching constant or the lookup
                            // throws. The value is then not stored, but the next read is still
                            // requested below.
                            try { id = VratCisloKonstanty(cislo2); }
                            catch (Exception) { }

                            if (id >= 0)
                            {
                                // Byte 1 holds the data length plus 3, mirroring `PosliData`,
                                // where it is `offset - 1` with data starting at offset 4. For
                                // example, 6 means three data bytes at `text[4]`..`text[6]`.
                                int delkaKonstanty = text[1] - 3;
                                // The first four characters of `Typ` select the encoding. For INT,
                                // CHAR and TEL, the remainder is the byte count used when sending
                                // and requesting.
                                string typ = Konstanty[id].Typ.Substring(0, 4);
                                Konstanty[id].Hodnota = "";
                                int offset = 0;
                                switch (typ)
                                {
                                    // Each byte is appended as its decimal number. Bytes 0, 2, 5
                                    // give "025", and a byte of 12 adds two characters.
                                    case "INT ":
                                        for (; offset < delkaKonstanty; offset++)
                                        {
                                            Konstanty[id].Hodnota = Konstanty[id].Hodnota + System.Convert.ToString(text[4 + offset]);
                                        }
                                        break;
                                    case "DES ":
                                        // If either byte is 0x20, the value is left empty.
                                        // Otherwise bit 7 of the first byte is the sign and the
                                        // second byte is tenths. For example, 0x83, 5 gives
                                        // "-3,50", because the tenths digit is multiplied by 10.
                                        if (text[4] != 0x20 && text[5] != 0x20)
                                        {
                                            int celek = text[4];
											if (celek >= 128)
											{
												Konstanty[id].Hodnota = Konstanty[id].Hodnota + "-";
												celek -= 128;
											}
                                            Konstanty[id].Hodnota = Konstanty[id].Hodnota + System.Convert.ToString(celek);
                                            Konstanty[id].Hodnota = Konstanty[id].Hodnota + ",";
                                            Konstanty[id].Hodnota = Konstanty[id].Hodnota + System.Convert.ToString(text[5] * 10);
                                        }
                                        break;
                                    case "CAS ":
                                        // Hours, minutes and seconds become total seconds. For
                                        // example, 1, 2, 3 gives 3723.
                                        Konstanty[id].Hodnota = System.Convert.ToString(text[4] * 3600 + text[5] * 60 + text[6]);
                                        break;
                                    case "CHAR":
                                        for (; offset < delkaKonstanty; offset++)
                                        {
                                            // Each byte is taken as one character code.
                                            Konstanty[id].Hodnota = Konstanty[id].Hodnota + System.Convert.ToString(System.Convert.ToChar(text[4 + offset]));
                                        }
                                        break;
                                    case "TEL ":
                                        for (; offset < delkaKonstanty; offset++)
                                        {
                                            // Bytes 0–9 become digits and any other byte a space,
                                            // matching how `PosliData` encodes TEL values.
                                            int c = text[4 + offset];
                                            if (c < 10)
                                                Konstanty[id].Hodnota = Konstanty[id].Hodnota + System.Convert.ToString(c);
                                            else
                                                Konstanty[id].Hodnota = Konstanty[id].Hodnota + " ";
                                        }
                                        break;
                                    default:
                                        break;
                                }

                                // The form is refreshed from `Konstanty` before the constant is
                                // marked read, so `PosliZadost` then picks the next unread one.
                                KonstantyNaForm();

                                Konstanty[id].Nactena = true;
                                tslKomunikace.Text = (LocRM.GetString("msg024") + " " + Konstanty[id].Oznaceni);
                            }
                            // The timer is stopped and the next read requested even when the
                            // number was unknown.
                            timer1.Enabled = false; //pokud mezi tim neco pricte!
                            PosliZadost();
                        }
                    }
                }
            }
            else if (text[1] * 256 + text[2] == 285)
            {
                //prisla odpoved na dotaz na sériové číslo
            }
            else
            {
                // A frame without the 0xFF marker is treated as a write acknowledgement, with the
                // constant number in bytes 1 and 2.
                try { id = VratCisloKonstanty(text[1] * 256 + text[2]); }
                catch (Exception) { }
                if (id >= 0)
                {
                    timer1.Enabled = false; //pokud mezi tim neco pricte!
                    // Clearing `Zmena` is what lets `PosliData` move past this constant.
                    Konstanty[id].Zmena = false;
                    tslKomunikace.Text = (LocRM.GetString("msg025") + " " + Konstanty[id].Oznaceni);
					Poslano = "";
                }
                // Called even when the number was not recognised; `PosliData` then resends the
                // first constant still marked `Zmena`.
                PosliData();
            }
        }

        private void NactiSerioveCislo(byte[] text)
        {
        }

        private void btVyhledat_Click(object sender, EventArgs e)
        {
            VyhledejPort();
        }

        /// <summary>
        /// Sends the same 4-byte layout that `PosliZadost` builds for a read: 0x89 is 128 + 3 + 6,
        /// and 0x01, 0x1B is constant number 283.
        /// </summary>
        private void btNacistStav_Click(object sender, EventArgs e)
        {
            OtevriPort();
            if (serialPort1.IsOpen)
            {
                byte[] bytex = new byte[100];
                bytex[0] = 0xFF;
                bytex[1] = 0x89;
                bytex[2] = 0x01;
                bytex[3] = 0x1B;
                tslKomunikace.Text = LocRM.GetString("msg026");
                PosliNaPort(bytex, 4);
            }
        }

        private void btOdeslat_Click(object sender, EventArgs e)
        {
            // Sends only the constants already marked `Zmena`, and only if the form passes
            // validation.
            OtevriPort();
            if (!serialPort1.IsOpen)
                MessageBox.Show(LocRM.GetString("msg002"));
            else if (JsouDataVyplnenaOK()) PosliData();
        }

        private void btOdeslatVse_Click(object sender, EventArgs e)
        {
            OdeslatVse();
        }

        /// <summary>
        /// Queues every constant for writing and starts the chain with `PosliData`, which then
        /// continues one acknowledgement at a time.
        /// </summary>
        private void OdeslatVse()
        {
            PoradiPosilaneKonstanty = 0;
            PocetPosilanychKonstant = PocetKonstant;
            OtevriPort();
            if (!serialPort1.IsOpen)
                MessageBox.Show(LocRM.GetString("msg002"));
            else if (JsouDataVyplnenaOK())
            {
                for (int j = 0; j < PocetKonstant; j++)
                {
                    if (Konstanty[j] != null)
                    {
						// Marking all constants read keeps `PosliZadost` from inserting reads into
						// the write chain.
						Konstanty[j].Nactena = true;

						// On `JeZasuvka`, indexes 5, 7 and 21 are not written. TRV is written only
						// when `CisloVerze()` is at least 13002.
						if (JeZasuvka && (j == 5 || j == 7 || j == 21))
							Konstanty[j].Zmena = false;
						else if ((Konstanty[j].Oznaceni != "TRV") || (CisloVerze() >= 13002))
							Konstanty[j].Zmena = true;
						else
							Konstanty[j].Zmena = false;
                    }
                }
                // Only the first changed constant goes out here; each acknowledgement triggers the
                // next one.
                PosliData();
            }
        }

        private void btNacistVse_Click(object sender, EventArgs e)
        {
            NacistVse();
        }

		/// <summary>
		/// After `NeposilejNic` empties both queues and flags, `PosliZadost` finds nothing to send
		/// and only resets the cursor and buttons.
		/// </summary>
		private void btNacistHK_Click(object sender, EventArgs e)
		{
			OtevriPort();
			if (!serialPort1.IsOpen)
				MessageBox.Show(LocRM.GetString("msg002"));
			else
			{
				NeposilejNic();
				PosliZadost();
			}
		}

		/// <summary>
		/// Queues a full read: firmware first, then the configuration query, then every unread
		/// constant in index order. Each reply triggers the next request.
		/// </summary>
		private void NacistVse()
		{
			PoradiPosilaneKonstanty = 0;
			PocetPosilanychKonstant = PocetKonstant;

			OtevriPort();
            if (!serialPort1.IsOpen)
                MessageBox.Show(LocRM.GetString("msg002"));
            else
            {
                for (int j = 0; j < PocetKonstant; j++)
                {
                    if (Konstanty[j] != null)
                    {
                        // On firmware below 13002, TRV is marked already read, so it is never
                        // requested.
                        if ((Konstanty[j].Oznaceni != "TRV") || (CisloVerze() >= 13002)) { Konstanty[j].Nactena = false; }
                        else { Konstanty[j].Nactena = true; }
                        Konstanty[j].Zmena = false;
                    }
                }

				// These flags take priority in `PosliZadost`, which sends them in this order
				// before any constant.
				PoslatZadostFW = true;
				PoslatDotazNakonfigurovana = true;

				PosliZadost();
            }
        }

        /// <summary>
        /// Shows a message box for each rule broken, so several can appear. It returns true only
        /// when none fired.
        /// </summary>
        private bool JsouDataVyplnenaOK()
        {
            bool chyba = false;
            if ((konstGSMa1.Text + konstGSMa2.Text + konstGSMa3.Text + konstGSMa4.Text + konstGSMa5.Text + konstGSMa6.Text + konstGSMa7.Text + konstGSMa8.Text) == "")
            { MessageBox.Show(LocRM.GetString("msg027")); chyba = true; }
            if ((konstGSMb1.Text + konstGSMb2.Text + konstGSMb3.Text + konstGSMb4.Text + konstGSMb5.Text + konstGSMb6.Text + konstGSMb7.Text + konstGSMb8.Text) == "")
            { MessageBox.Show(LocRM.GetString("msg047")); chyba = true; }
            if ((!JeZasuvka && !radioButton1.Checked) && radioButton7.Checked)
            { MessageBox.Show(LocRM.GetString("msg028")); chyba = true; }
            // This `if` governs only the GSMc check. The braced block below runs whether
            // `radioButton1` is checked or not.
            if (radioButton1.Checked)
                if ((konstGSMc1.Text + konstGSMc2.Text + konstGSMc3.Text + konstGSMc4.Text + konstGSMc5.Text + konstGSMc6.Text + konstGSMc7.Text + konstGSMc8.Text) == "")
                { MessageBox.Show(LocRM.GetString("msg029")); chyba = true; }
            {
                if (!radioButton4.Checked)
                {
                    // Unless `radioButton4` is checked, any of `radioButton10`, 11 or 20 requires
                    // `radioButton1`, and any of 16, 17 or 23 requires `radioButton7`.
                    if (!((radioButton1.Checked || !(radioButton10.Checked || radioButton11.Checked || radioButton20.Checked)) && (radioButton7.Checked || !(radioButton16.Checked || radioButton17.Checked || radioButton23.Checked))))
                    { MessageBox.Show(LocRM.GetString("msg030")); chyba = true; }
                }
                // The same pairing for 12, 13, 21 with `radioButton1`, and 14, 15, 22 with
                // `radioButton7`. It is skipped on `JeZasuvka` or when `radioButton6` is checked.
                if ((!JeZasuvka && !radioButton6.Checked) && !((radioButton1.Checked || !(radioButton12.Checked || radioButton13.Checked || radioButton21.Checked)) && (radioButton7.Checked || !(radioButton14.Checked || radioButton15.Checked || radioButton22.Checked))))
                { MessageBox.Show(LocRM.GetString("msg031")); chyba = true; }
            }
            return !chyba;
        }

        /// <summary>
        /// Writes the first constant in index order whose `Zmena` is set. The frame is 0xFF, the
        /// length byte (data length + 3), the number high and low bytes, then the data. When
        /// nothing is pending, it only re-enables the buttons.
        /// </summary>
        private void PosliData()
        {
            if (serialPort1.IsOpen)
            {
                byte[] bytex = new byte[200];
                int id = -1;
                // The `id < 0` condition stops the scan at the first match.
                for (int j = 0; id < 0 && j < PocetKonstant; j++)
                {
                    if (Konstanty[j] != null)
                        if (Konstanty[j].Zmena)
                            id = j;
                }
                if (id >= 0)
                {
                    string typ = Konstanty[id].Typ.Substring(0, 4);
                    int konec = 1;
                    int offset = 4;
                    switch (typ)
                    {
                        case "INT ":
                            // For INT 1, the value is sent as one byte. Otherwise each decimal
                            // digit of the zero-padded value goes out as its own byte. For
                            // example, INT 3 with "7" sends 0, 0, 7.
                            konec = System.Convert.ToInt16(Konstanty[id].Typ.Substring(4));
                            if (konec == 1)
                            {
                                bytex[offset++] = System.Convert.ToByte(System.Convert.ToInt16(Konstanty[id].Hodnota));
                            }
                            else
                            {
                                for (int j = 0; j < konec; j++)
                                {
                                    bytex[offset++] = System.Convert.ToByte(System.Convert.ToInt16(Konstanty[id].Hodnota.PadLeft(konec, '0').Substring(j, 1)));
                                }
                            }
                            break;
                        case "DES ":
                            konec = 2;
                            // Negative values set bit 7 on the integer byte, and tenths go in the
                            // second byte. For example, -3.5 becomes 131.5 and sends 131, 5.
                            float cislo = System.Convert.ToSingle(Konstanty[id].Hodnota);
							if (cislo < 0)
								cislo = 128 + Math.Abs(cislo);
                            bytex[offset++] = System.Convert.ToByte(Math.Truncate(cislo));
                            bytex[offset++] = System.Convert.ToByte((cislo - Math.Truncate(cislo)) * 10);
                            break;
                        case "CAS ":
                            konec = 3;
                            // Total seconds are split into hours, minutes and seconds. For
                            // example, "3723" sends 1, 2, 3.
                            bytex[offset++] = System.Convert.ToByte(System.Convert.ToInt64(Konstanty[id].Hodnota.PadLeft(7, '0')) / 3600);
                            bytex[offset++] = System.Convert.ToByte((System.Convert.ToInt64(Konstanty[id].Hodnota.PadLeft(7, '0')) % 3600) / 60);
                            bytex[offset++] = System.Convert.ToByte((System.Convert.ToInt64(Konstanty[id].Hodnota.PadLeft(7, '0')) % 3600) % 60);
                            break;
                        case "CHAR":
                            konec = System.Convert.ToInt16(Konstanty[id].Typ.Substring(4));
                            for (int j = 0; j < konec; j++)
                            {
                                // The text is space-padded to the declared length and sent one
                                // character code per byte.
                                bytex[offset++] = System.Convert.ToByte(System.Convert.ToChar(Konstanty[id].Hodnota.PadRight(konec, ' ').Substring(j, 1)));
                            }
                            break;
                        case "TEL ":
                            konec = System.Convert.ToInt16(Konstanty[id].Typ.Substring(4));
                            for (int j = 0; j < konec; j++)
                            {
                                // Digit characters are sent as their numeric value 0–9, not as
                                // character codes, and padding as 0x20. The receive side decodes
                                // these back.
                                string znak = Konstanty[id].Hodnota.PadRight(konec, ' ').Substring(j, 1);
                                if (znak == " ")
                                    bytex[offset++] = System.Convert.ToByte(' ');
                                else
                                    bytex[offset++] = System.Convert.ToByte(znak);
                            }
                            break;
                        default:
                            break;
                    }
                    bytex[0] = 0xFF;
                    // The length byte is `offset - 1`. For example, three INT digits end at offset
                    // 7, giving 6, which the receive side reads back as 6 - 3 = 3 data bytes.
                    bytex[1] = System.Convert.ToByte(offset - 1);
                    bytex[2] = System.Convert.ToByte(Konstanty[id].Cislo / 256);
                    bytex[3] = System.Convert.ToByte(Konstanty[id].Cislo % 256);
                    Poslano = (Konstanty[id].Oznaceni + " (" + Konstanty[id].Cislo.ToString() + ")");
                    tslKomunikace.Text = LocRM.GetString("msg032") + " " + Poslano;
                    // With `PokracovatPriChybe`, the constant counts as sent before any
                    // acknowledgement. A timeout then advances to the next one instead of
                    // retrying.
                    if (PokracovatPriChybe)
                        Konstanty[id].Zmena = false;
                    PosliNaPort(bytex, offset);
                }
                else
                {
                    // Nothing left to write, so the exchange ends here.
                    VypniTlacitka(false);
                }
            }
        }

        /// <summary>
        /// Chooses the next read request by priority: firmware (0xC1), configuration (0xC6), then
        /// the first unread constant. It does nothing when the port is closed.
        /// </summary>
        private void PosliZadost()
        {
            if (serialPort1.IsOpen)
            {
                byte[] bytex = new byte[100];
                if (PoslatZadostFW)
                {
                    bytex[0] = 0xFF;
                    bytex[1] = 0xC1;
                    bytex[2] = 0;
                    bytex[3] = 0;
                    Poslano = ("FW");
                    tslKomunikace.Text = LocRM.GetString("msg034") + " " + Poslano + " " + LocRM.GetString("msg034DE");
                    PosliNaPort(bytex, 4);
                    // Otherwise the firmware flag is cleared only when the firmware reply arrives,
                    // so a timeout repeats the request.
                    if (PokracovatPriChybe && !HledaniPortu)
                        PoslatZadostFW = false;
                }
                else if (PoslatDotazNakonfigurovana)
                {
                    bytex[0] = 0xFF;
                    bytex[1] = 0xC6;
                    bytex[2] = 0;
                    bytex[3] = 0;
                    Poslano = ("CONF");
                    tslKomunikace.Text = LocRM.GetString("msg034") + " " + Poslano + " " + LocRM.GetString("msg034DE");
					// The configuration query is sent only once per `NacistVse`, even without a
					// reply.
					PoslatDotazNakonfigurovana = false;
                    PosliNaPort(bytex, 4);
                }
                else
                {
                    //najit konstantu ktera se jeste nenacetla
                    int id = -1;
                    for (int k = 0; id < 0 && k < PocetKonstant; k++)
                    {
                        if (Konstanty[k] != null)
                        {
                            // Constants numbered 256 are never requested.
                            if (Konstanty[k].Cislo != 256)
                            {
                                if (!Konstanty[k].Nactena)
                                    id = k;
                            }
                        }
                    }
                    if (id >= 0)
                    {
                        string typ = Konstanty[id].Typ.Substring(0, 4);
                        int konec = 1;
                        int offset = 4;
                        switch (typ)
                        {
                            case "INT ":
                                konec = System.Convert.ToInt16(Konstanty[id].Typ.Substring(4));
                                break;
                            case "DES ":
                                konec = 2;
                                break;
                            case "CAS ":
                                konec = 3;
                                break;
                            case "CHAR":
                                konec = System.Convert.ToInt16(Konstanty[id].Typ.Substring(4));
                                break;
                            case "TEL ":
                                konec = System.Convert.ToInt16(Konstanty[id].Typ.Substring(4));
                                break;
                            default:
                                break;
                        }

                        bytex[0] = 0xFF;
                        // Bit 7 (128) marks a read, and the rest is the expected data length plus
                        // 3. For example, CHAR 16 gives 16 + 3 + 128 = 147.
                        bytex[1] = System.Convert.ToByte(konec + 3 + 128);
                        bytex[2] = System.Convert.ToByte(Konstanty[id].Cislo / 256);
                        bytex[3] = System.Convert.ToByte(Konstanty[id].Cislo % 256);
                        Poslano = (Konstanty[id].Oznaceni + " (" + Konstanty[id].Cislo.ToString() + ")");
                        if (PokracovatPriChybe)
                            Konstanty[id].Nactena = true;
                        tslKomunikace.Text = LocRM.GetString("msg033") + " " + Poslano;
                        // Only the four header bytes are sent, since `offset` is still 4 for a
                        // request.
                        PosliNaPort(bytex, offset);
                    }
                    else
                    {
                        VypniTlacitka(false);
                    }
                }
            }
        }

        /// <summary>
        /// Discarding the input buffer first keeps leftover bytes from an earlier exchange from
        /// being read as this frame's reply.
        /// </summary>
        private void PosliNaPort(byte[] posli, int pocet)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.DiscardInBuffer();
                serialPort1.Write(posli, 0, pocet);
                // Disabling and re-enabling restarts the full interval, so the timeout counts from
                // this send.
                timer1.Enabled = false;
                timer1.Enabled = true;
                VypniTlacitka(true);
            }
            else tslKomunikace.Text = LocRM.GetString("msg035");
        }

        /// <summary>
        /// `vypni` true means an exchange is running: wait cursor, progress bar shown, and the four
        /// buttons disabled.
        /// </summary>
        private void VypniTlacitka(bool vypni)
        {
            if (vypni)
            {
                Cursor = Cursors.WaitCursor;
                // For example, 5 of 20 frames gives 25. The value wraps to 0 when the counter
                // reaches the total.
                tspKomunikace.Value = (100 * PoradiPosilaneKonstanty / PocetPosilanychKonstant) % 100;
				tspKomunikace.Visible = true;
            }
            else
            {
                Cursor = Cursors.Default;
                tspKomunikace.Visible = false;
            }


            btVyhledat.Enabled = !vypni;
            
            
            btOdeslat.Enabled = !vypni;
            btOdeslatVse.Enabled = !vypni;
            btNacistVse.Enabled = !vypni;
        }

        private void NastavDiodu(int barva)
        {
        }

        /// <summary>
        /// Runs when a sent frame got no reply within the `timer1` interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (HledaniPortu)
            {
                NaselPort = false;
                // During a port search, each timeout closes the current port and tries the next
                // listed port with a new firmware request.
                if (PoradiPortu <= (konstPort.Items.Count - 1))
                {
                    ZavriPort();
                    konstPort.Text = konstPort.Items[PoradiPortu++].ToString();
                    OtevriPort();
                    PosliZadost();
                }
                else
                {
                    VypniTlacitka(false);
                    HledaniPortu = false;
                    if (!NaselPort)
                    {
                        if (ZjistujeZdaJePripojen)
                        {
                            tslKomunikace.Text = Prejmenuj2(LocRM.GetString("msg062"));
                        }
                        else
                        {
                            konstPort.Text = "";
                            konstPort.Items.Clear();
                            MessageBox.Show(Prejmenuj2(LocRM.GetString("msg036")));
                        }
                    }
                }
            }
            else
            {
                if (ZjistujeZdaJePripojen)
                {
                    VypniTlacitka(false);
                    tslKomunikace.Text = Prejmenuj2(LocRM.GetString("msg062"));
                }
                else
                {
                    // The write queue is resumed first, and the read queue only if no write went
                    // out. A frame sent restarts timer1, and then no timeout is reported below.
                    if (PokracovatPriChybe || Poslano == "CONF")
                    {
						PosliData();
						if (!timer1.Enabled) PosliZadost();
                    }
                    // TC1 gets one retry with every "TEL 15" type shortened to "TEL 13", and both
                    // queues are resumed.
                    if (Poslano == "TC1")
                    {
                        //konstanta TC2 vynuluji a naopak
                        for (int i = 0; i < PocetKonstant; i++)
                        {
                            if (Konstanty[i].Typ == "TEL 15") Konstanty[i].Typ = "TEL 13";
                        }
                        PosliData();
						PosliZadost();
                    }
                    else if (!timer1.Enabled)
                    {
						// Reached only when nothing was sent above, so the exchange is over and
						// the timeout is reported with the name in `Poslano`.
						VypniTlacitka(false);
                        // A reset gets no reply, so its timeout is shown in a message box as well
                        // as on the status line.
                        if (Poslano == "RESET")
                        {
                            tslKomunikace.Text = (Prejmenuj(LocRM.GetString("msg037")) + " " + Poslano + "!");
                            MessageBox.Show(Prejmenuj(LocRM.GetString("msg037")));
                        }
                        else
                        {
                            tslKomunikace.Text = (LocRM.GetString("msg038") + " " + Poslano + "!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A periodic connection check that reuses the firmware request path.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            ZjistiZdaJePripojen();
        }

        /// <summary>
        /// Lists COM1–COM49, keeps those that can be opened, then starts a search that sends a
        /// firmware request on each port in turn until one answers.
        /// </summary>
        private void VyhledejPort()
        {
            konstPort.Items.Clear();
            for (int i = 1; i < 50; i++)
            {
                konstPort.Items.Add("COM" + i.ToString());
            }
            // Walking backwards lets `RemoveAt` drop an entry without shifting the ones still to
            // be tested.
            for (int i = konstPort.Items.Count - 1; i >= 0; i--)
            {
                ZavriPort();
                serialPort1.PortName = konstPort.Items[i].ToString();
                try
                {
                    serialPort1.Open();
                    if (serialPort1.IsOpen)
                        serialPort1.Close();
                    else
                        konstPort.Items.RemoveAt(i);
                }
                catch
                {
                    konstPort.Items.RemoveAt(i);
                }
            }
            if (konstPort.Items.Count > 0)
            {
                PoradiPortu = 0;
                // `PoradiPortu` is left at 1, so the first `timer1` timeout moves on to the second
                // port in the list.
                konstPort.Text = konstPort.Items[PoradiPortu++].ToString();
                OtevriPort();
                HledaniPortu = true;
                // Only `Konstanty[0]` is cleared here, while `PoslatZadostFW` gives the firmware
                // request priority in `PosliZadost`.
                Konstanty[0].Zmena = false; //neposilat nic jineho
                PoslatZadostFW = true;
                PosliZadost();
            }
            else
            {
                MessageBox.Show(LocRM.GetString("msg003"));
            }
        }

        /// <summary>
        /// Skipped when no port name is set. Otherwise a firmware request is sent, and the reply or
        /// the `timer1` timeout settles the connection state.
        /// </summary>
        private void ZjistiZdaJePripojen()
        {
            //zkusit, zda je pripojen
            if (konstPort.Text.Length > 0)
            {
                OtevriPort();
                Konstanty[0].Zmena = false; //neposilat nic jineho
                PoslatZadostFW = true;
                PosliZadost();
            }
        }

        /// <summary>
        /// Sets the window title from `BezdratovaVerze`, using one fixed title for the wireless
        /// variant and a `Prejmenuj`-mapped title otherwise.
        /// </summary>
        private void NastavBezdratovouVerzi()
        {
            //toto je specilané pro gst2-3
            //nema to nemene znaceni na gst2 a 3, takze jen tady se zmeeni nazev
            if (BezdratovaVerze)
            {
                this.Text = "GST3";
            }
            else
            {
				this.Text = Prejmenuj("GST2");
            }
        }

        /// <summary>
        /// Empties both queues: nothing to write, nothing left to read, and no firmware or
        /// configuration request pending.
        /// </summary>
        private void NeposilejNic()
        {
            for (int i = 0; i < PocetKonstant; i++)
            {
                if (Konstanty[i] != null) 
				{
					Konstanty[i].Zmena = false;
					Konstanty[i].Nactena = true;
				}
            }
			PoslatZadostFW = false;
			PoslatDotazNakonfigurovana = false;
        }

        /// <summary>
        /// Runs only while idle, judged by `btNacistVse` being enabled. After `NeposilejNic`,
        /// `PosliData` finds nothing pending and only resets the buttons if the port is open.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (btNacistVse.Enabled)
            {
                NeposilejNic();
				OtevriPort();
				PosliData();
            }
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// `UlozNastaveni` runs before the dialog, so the settings file is current even if the
        /// dialog is cancelled.
        /// </summary>
        private void uložitNastaveníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UlozNastaveni();
            fbVyberAdresar.Description = LocRM.GetString("msg001");
            fbVyberAdresar.ShowNewFolderButton = true;
            DialogResult dialogResult = fbVyberAdresar.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string cestaKam = fbVyberAdresar.SelectedPath;
                if (cestaKam.Length > 0)
                {
                    if (!Directory.Exists(cestaKam))
                        Directory.CreateDirectory(cestaKam);
                    // An existing file in the chosen folder is overwritten.
                    File.Copy(CestaNastaveni + Prejmenuj("GST2.set"), cestaKam + Prejmenuj("/GST2.set"), true);
                }
            }
        }

        /// <summary>
        /// If the chosen folder has no settings file, the current one is reloaded unchanged.
        /// </summary>
        private void načístNastaveníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fbVyberAdresar.Description = LocRM.GetString("msg039");
            fbVyberAdresar.ShowNewFolderButton = false;
            DialogResult dialogResult = fbVyberAdresar.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string cestaOdkud = fbVyberAdresar.SelectedPath;
                if (cestaOdkud.Length > 0)
                {
                    if (File.Exists(cestaOdkud + Prejmenuj("/GST2.set")))
                        File.Copy(cestaOdkud + Prejmenuj("/GST2.set"), CestaNastaveni + Prejmenuj("GST2.set"), true);
                    NactiNastaveni();
                    konstPort.Text = Port;
                    verzeFW.Text = verzeFirmware;
                    // The application restarts so that the loaded settings take effect.
                    Application.Restart();
                }
            }
        }

        private void automatickyVyhledatPortProGST2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
			VyhledejPort();
        }

		private void načístStavZGSTToolStripMenuItem_Click(object sender, EventArgs e)
		{
            NacistVse();
		}

		private void odeslatZměnyDoGSTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OdeslatVse();
		}

		/// <summary>
		/// After confirmation, sends the 0xC2 command with a zero number.
		/// </summary>
		private void resetJednotkyGST2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show(Prejmenuj(LocRM.GetString("msg040")), LocRM.GetString("msg041"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (dialogResult == DialogResult.Yes){
				OtevriPort();
				if (!serialPort1.IsOpen)
					MessageBox.Show(LocRM.GetString("msg002"));
				else
				{
					byte[] bytex = new byte[100];
					bytex[0] = 0xFF;
					bytex[1] = 0xC2;
					bytex[2] = 0;
					bytex[3] = 0;
					// `Poslano` set to "RESET" makes the receive path skip the 0x03 error report
					// and makes the timeout show a message box.
					Poslano = ("RESET");
					tslKomunikace.Text = LocRM.GetString("msg042") + " " + Poslano;
					PosliNaPort(bytex, 4);
				}
			}
		}
    }
}
