/*
 * Reads the ККМ's 106-byte settings block over the serial port, shows it in the form's controls,
 * and writes the edited block back. A read sends an 11-byte request and keeps reply bytes 11 to
 * 116 in _settingthMas. It also keeps reply bytes 6 to 9 in _AdressKKM, and then ShowSettingth
 * decodes each field into a control. A successful read enables the Write menu item and button,
 * which start disabled. Write validates the fields, then SetUserSettingth encodes the controls
 * back into the same buffer, and WriteConfiguration sends it in 16-byte chunks through
 * WriteMassiveData. KeyPress filters keep the password, tax and discount boxes numeric while the
 * user types.
 */
using System;
using System.Windows.Forms;

namespace DalraVia
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Settings block as read from the device and later rewritten in place. Byte 0 is the print
        /// impulse. Bytes 1-54 are three 18-byte header lines and bytes 55-66 are four 3-byte
        /// passwords. Bytes 67-74 hold the total, 75-79 the flags, digit count and font, and 80 a
        /// checksum. Bytes 81-96 are four taxes and four discounts, 97-104 are zero and 105 is a
        /// second checksum.
        /// </summary>
        private Byte[] _settingthMas = new Byte[_lengthSettingthMas];

        /// <summary>
        /// Static rather than const, but static fields are set before any instance exists, so the
        /// instance initializer above already sees 106. The read request also sends this value as
        /// its length byte.
        /// </summary>
        private static int _lengthSettingthMas = 106;//Длина структуры настроек.
        private const int _paswordMaxDigit = 6;//Пароли, задает кол-во символов.
        private const int _maxNeoblulItog = 18;//Необнуляемый итог, задает количество символов.
        /// <summary>
        /// Character codes checked before every other rule in the KeyPress filters, so these keys
        /// always reach the text box.
        /// </summary>
        public static int[] NonParserDigit = new int[]{8,27,13};//Клавиши, не отбрасываемые фильром клавиатуры(например: backspash, esc, enter).        

        public FrmMain()
        {
            // The controls must exist before ShowStatus writes to the status labels.
            InitializeComponent(); 
            _portManager = new PortManager();
            // The settings dialog shares this PortManager, so a port it opens is the one used by
            // ReadCommand and WriteMassiveData.
            _frmSettings = new Frm_Settingth(_portManager);
            _frmSettings.SetConnections();
            // Shows the connection state right away, before the dialog has ever been opened.
            this.ShowStatus();
        }

        



        #region Вспомогательные функции

        
        /// <summary>
        /// Rebuilds the three status labels from the dialog's current state. While connected, the
        /// progress bar runs as a marquee, so it also serves as a visual connection sign.
        /// </summary>
        private void ShowStatus()    //К порту не привязан, просто при вызове окна настроек связи, обновляет статус.
        {
            if (_frmSettings.IsConnect == true)
            {
                tssl_ComNumber.Text = _frmSettings.PortName;
                tssl_Speed.Text = _frmSettings.BaudRate + " бод";
                tssl_Connections.Text = "Установлено";

                tspb_Progress.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                tssl_ComNumber.Text = "";
                tssl_Speed.Text = "";
                tssl_Connections.Text = "Не установлено";

                tspb_Progress.Style = ProgressBarStyle.Blocks;
            }
        }
        /// <summary>
        /// Called from FormClosing, so the Exit menu item and the window's close button both ask.
        /// Answering No cancels the close; any other answer closes the port and lets the form shut.
        /// </summary>
        private void AskExit(FormClosingEventArgs e)
        {
            DialogResult dr = MessageBox.Show("Вы действительно хотите завершить работу с приложением?", "Внимание!",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.No)
                e.Cancel = true;
            else
                _portManager.ClosePort();

        }
        /// <summary>
        /// Checks the text as it would be after this key. For example, "12345" plus '6' is
        /// accepted, but any seventh character is refused because 6 + 1 &gt; 6.
        /// </summary>
        private void IsRightPasword(Object sender, KeyPressEventArgs e)//Проверка введения пароля.
        {
            if (CommonOperationClass.IsDigitInMas(e.KeyChar, NonParserDigit))//Пропускаем нажатия NonParserDigit.
                return;

            // The rule is applied to the current text with the key appended, not to the key alone.
            if (CommonOperationClass.IsAvailable(((TextBox)sender).Text + e.KeyChar, NumberFormat.Без_запятой) == false)
            {
                e.Handled = true;
                return;
            }
            if (((TextBox)sender).Text.Length + 1 > _paswordMaxDigit)
                e.Handled = true;
        }
        private void IsRightPercent(Object sender, KeyPressEventArgs e)
        {
            if (CommonOperationClass.IsDigitInMas(e.KeyChar, NonParserDigit))//Пропускаем нажатия NonParserDigit.
                return;

            // The || stops at the first failed test, so double.Parse runs only on text IsAvailable
            // has accepted. For example, "99" plus '5' gives 995 > 100 and is refused, while "10"
            // plus '0' gives exactly 100 and passes.
            if (CommonOperationClass.IsAvailable(((TextBox)sender).Text + e.KeyChar, NumberFormat.Два_знака_после) == false || //Используется для процентов.
                double.Parse(((TextBox)sender).Text + e.KeyChar) > 100)
            {
                e.Handled = true;
            }
        }
        private void IsRightPercentWithMinus(Object sender, KeyPressEventArgs e)
        {
            if(CommonOperationClass.IsDigitInMas(e.KeyChar,NonParserDigit))//Пропускаем нажатия NonParserDigit.
                return;

            // A space is marked as handled here, but the code still goes on to the checks below.
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            String st = ((TextBox)sender).Text;
            // A minus is accepted only as the first character. If the field is empty, the key goes
            // through as typed. If the field already has text that does not start with a minus,
            // the minus is put in front of it, the caret stays at the end, and the key is swallowed.
            // A second minus is refused.
            if(e.KeyChar == '-')
            {
                if(st.Length != 0)
                {
                    if (st[0] != '-')
                    {
                        ((TextBox)sender).Text = "-" + st;
                        ((TextBox)sender).SelectionStart = st.Length + 1;
                    }
                    e.Handled = true;
                }
                return;
            }
            // As in the other filters, the candidate is the existing text with the key appended.
            st = st + e.KeyChar;
            if(!CommonOperationClass.IsAvailablePercentWithMinus(st))
                e.Handled = true;
        }
        private void IsRightNeobnulItog(Object sender, KeyPressEventArgs e)//Проверка вводимого РО.
        {
            if (CommonOperationClass.IsDigitInMas(e.KeyChar, NonParserDigit) == true)//Пропускаем нажатия NonParserDigit.
                return;

            if (CommonOperationClass.IsAvailable(((TextBox)sender).Text + e.KeyChar, NumberFormat.Без_запятой) == false)
            {
                e.Handled = true;
                return;
            }
            if (((TextBox)sender).Text.Length + 1 > _maxNeoblulItog)
                e.Handled = true;
        }
        #endregion

        
        #region Чтение и отображение структуры

        /// <summary>
        /// A successful read is the only shown path that enables writing. The same read also fills
        /// _AdressKKM, which every write packet copies.
        /// </summary>
        private void ReadSettingth()
        {
            // ReadCommand replaces _settingthMas on every call, on failure too, with a fresh
            // 106-byte array.
            if (ReadCommand(out _settingthMas) == 0)
            {
                ShowSettingth();
                this.tsmi_Write.Enabled = true;
                this.tsb_Write.Enabled = true;

            }
            else
            {
                MessageBox.Show("Чтение настроек невозможно.\n Проверьте подключение ККМ и конфигурацию порта обмена.",
                                "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        } 
        private void ShowSettingth()
        {
            // Guards the fixed offsets below; a buffer of any other length leaves the controls as
            // they are.
            if (_settingthMas.Length != _lengthSettingthMas)
                return;

            ///ПЕЧАТЬ
            cb_PrintImpuls.SelectedIndex = _settingthMas[0] - 1;
            // One 18-byte scratch array is reused for all three header lines; each copy overwrites
            // all 18 bytes.
            Byte[] mas = new Byte[18];
            Array.Copy(_settingthMas, 1, mas, 0, 18);
            this.tb_Head_Line1.Text = CommonOperationClass.ConvertFrom_866_To_1251(mas);
            Array.Copy(_settingthMas, 19, mas, 0, 18);
            this.tb_Head_Line2.Text = CommonOperationClass.ConvertFrom_866_To_1251(mas);
            Array.Copy(_settingthMas, 37, mas, 0, 18);
            this.tb_Head_Line3.Text = CommonOperationClass.ConvertFrom_866_To_1251(mas);

            ///ПАРОЛИ
            mas = new Byte[3];
            // Each password is 3 bytes, decoded from BCD and then passed through ClearPaswFromFF.
            // Offset 61 feeds the administrator box and offset 64 the technician box, the same
            // order SetUserSettingth writes them back.
            Array.Copy(_settingthMas, 55, mas, 0, 3);
            this.tb_Cassire1Pasw.Text = CommonOperationClass.ClearPaswFromFF(CommonOperationClass.GetStringFromBCD(mas));
            mas = new Byte[3];
            Array.Copy(_settingthMas, 58, mas, 0, 3);
            this.tb_Cassire2Pasw.Text = CommonOperationClass.ClearPaswFromFF(CommonOperationClass.GetStringFromBCD(mas));
            mas = new Byte[3];
            Array.Copy(_settingthMas, 61, mas, 0, 3);
            this.tb_AdminPasw.Text = CommonOperationClass.ClearPaswFromFF(CommonOperationClass.GetStringFromBCD(mas));
            mas = new Byte[3];
            Array.Copy(_settingthMas, 64, mas, 0, 3);
            this.tb_TechnikuePasw.Text = CommonOperationClass.ClearPaswFromFF(CommonOperationClass.GetStringFromBCD(mas));
            mas = new Byte[8];
            Array.Copy(_settingthMas, 67, mas, 0, 8);
            // The total is kept in hundredths: a stored 12345 is shown as 123.45. The box is
            // read-only, and SetUserSettingth never writes bytes 67-74, so they go back to the
            // device as read.
            this.tb_NeobnItog.Text = Convert.ToString(CommonOperationClass.GetLongFromByteMas(mas) / 100.0);

            ///БЛОКИРОВКИ
            if (_settingthMas[75].ToString() == "0")
                this.ch_Block_Ni.Checked = false;
            else
                this.ch_Block_Ni.Checked = true;
            if (_settingthMas[76].ToString() == "0")
                this.ch_Block_Light.Checked = false;
            else
                this.ch_Block_Light.Checked = true;
            if (_settingthMas[77].ToString() == "0")
                this.ch_Block_KKM.Checked = false;
            else
                this.ch_Block_KKM.Checked = true;
            // Stored digit counts 3, 4 and 5 map to indexes 0, 1 and 2.
            this.cb_maxInputDigit.SelectedIndex = _settingthMas[78]-3;
            // Zero selects the first font and any other value the second.
            if (_settingthMas[79].ToString() == "0")
                this.cb_Font.SelectedIndex = 0;
            else
                this.cb_Font.SelectedIndex = 1;

            ///НАЛОГИ
            mas = new Byte[2];
            Array.Copy(_settingthMas, 81, mas, 0, 2);
            // Taxes are stored as hundredths of a percent: 1250 is shown as 12.5.
            this.tb_Nalog1.Text = Convert.ToString(CommonOperationClass.GetShortFromByteMas(mas) / 100f);
            mas = new Byte[2];
            Array.Copy(_settingthMas, 83, mas, 0, 2);
            this.tb_Nalog2.Text = Convert.ToString(CommonOperationClass.GetShortFromByteMas(mas) / 100f);
            mas = new Byte[2];
            Array.Copy(_settingthMas, 85, mas, 0, 2);
            this.tb_Nalog3.Text = Convert.ToString(CommonOperationClass.GetShortFromByteMas(mas) / 100f);
            mas = new Byte[2];
            Array.Copy(_settingthMas, 87, mas, 0, 2);
            this.tb_Nalog4.Text = Convert.ToString(CommonOperationClass.GetShortFromByteMas(mas) / 100f);             

            ///СКИДКИ
            mas = new Byte[2];
            Array.Copy(_settingthMas, 89, mas, 0, 2);
            // Discounts go through GetDiscontValue instead of GetShortFromByteMas; the discount
            // boxes also accept a leading minus.
            this.tb_Discont1.Text = Convert.ToString(CommonOperationClass.GetDiscontValue(mas) / 100f);
            mas = new Byte[2];
            Array.Copy(_settingthMas, 91, mas, 0, 2);
            this.tb_Discont2.Text = Convert.ToString(CommonOperationClass.GetDiscontValue(mas) / 100f);
            mas = new Byte[2];
            Array.Copy(_settingthMas, 93, mas, 0, 2);
            this.tb_Discont3.Text = Convert.ToString(CommonOperationClass.GetDiscontValue(mas) / 100f);
            mas = new Byte[2];
            Array.Copy(_settingthMas, 95, mas, 0, 2);
            this.tb_Discont4.Text = Convert.ToString(CommonOperationClass.GetDiscontValue(mas) / 100f);
        }
        /// <summary>
        /// Returns 0 when the reply holds the full block, -1 when nothing came back, and 1 for any
        /// other short reply.
        /// </summary>
        private int ReadCommand(out Byte[] p_mas)//Отсылает и получает ответ на команду. В p_mas записывается принятый ответ.(без учета первых 11 Byte)
        {
            Byte[] sendMas = new Byte[11];
            // Request layout: byte 3 is the block length (106), bytes 4-5 are 0 and 7, and byte 10
            // is a checksum.
            sendMas[0] = 161;
            sendMas[1] = 0;
            sendMas[2] = 0;
            sendMas[3] = (Byte)_lengthSettingthMas;
            sendMas[4] = 0;
            sendMas[5] = 7;
            sendMas[6] = 240;
            sendMas[7] = 0;
            sendMas[8] = 0;
            sendMas[9] = 0;
            sendMas[10] = 0;
            Byte temp = 0;
            // Byte addition wraps modulo 256, and byte 10 is still 0 here, so this sums bytes 0-9.
            // For example, 161+106+7+240 = 514, which wraps to 2, so byte 10 becomes 255-2 = 253.
            for (int i = 0; i < sendMas.Length; i++)
            {
                temp += sendMas[i];
            }
            sendMas[10] = (Byte)(255 - temp);

            _portManager.WriteByteToPort(sendMas);

            Byte[] getMas = _portManager.ReadByteFromPort();
            p_mas = new Byte[_lengthSettingthMas];
            // A reply too short to hold the 11-byte header and the 106-byte block counts as
            // failure (1), and an empty reply counts as no answer (-1).
            if (getMas.Length >= 11 + _lengthSettingthMas)
            {
                Array.Copy(getMas, 11, p_mas, 0, _lengthSettingthMas);
                // Reply bytes 6-9 are kept so that WriteMassiveData can put the same four bytes at
                // offsets 6-9 of each write packet.
                this._AdressKKM = new byte[4];
                Array.Copy(getMas, 6, this._AdressKKM, 0, 4);
                return 0;
            }
            else if (getMas.Length == 0)
                return -1;
            else
                return 1;
        }

        #endregion

        #region Запись настроек

        /// <summary>
        /// A single success or failure message is shown for the whole chunked write. The device has
        /// to be restarted before the new settings take effect.
        /// </summary>
        private void WriteSettingth()
        {
            if (WriteConfiguration() == true)
            {
                MessageBox.Show("Настройки успешно сохранены.\nДля вступления в силу настроек перезапустите аппарат.",
                        "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Сохранение настроек невозможно.\n Проверьте подключение ККМ, конфигурацию порта обмена и текушее состояние ККМ.",
                                "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Overwrites every byte of the buffer except the total at 67-74. It must run after a read,
        /// so those total bytes still hold what the device sent.
        /// </summary>
        private void SetUserSettingth()
        {
            //ПЕЧАТЬ
            _settingthMas[0] = (Byte)(cb_PrintImpuls.SelectedIndex + 1);

            // Pads each header line with spaces to exactly 18 characters, and the padding also
            // shows in the box. The boxes' MaxLength of 18 keeps the loop from running past that
            // length.
            while(tb_Head_Line1.Text.Length != 18)      //Дополняем строку пробелами.
                tb_Head_Line1.Text = tb_Head_Line1.Text + " ";

            Byte[] mas = CommonOperationClass.ConvertFrom_1251_To_866(tb_Head_Line1.Text);
            Array.Copy(mas, 0, _settingthMas, 1, 18);
            while (tb_Head_Line2.Text.Length != 18)
                tb_Head_Line2.Text = tb_Head_Line2.Text + " ";
            mas = CommonOperationClass.ConvertFrom_1251_To_866(tb_Head_Line2.Text);
            Array.Copy(mas, 0, _settingthMas, 19, 18);
            while (tb_Head_Line3.Text.Length != 18)
                tb_Head_Line3.Text = tb_Head_Line3.Text + " ";
            mas = CommonOperationClass.ConvertFrom_1251_To_866(tb_Head_Line3.Text);
            Array.Copy(mas, 0, _settingthMas, 37, 18);

            //ПАРОЛИ
            while (tb_Cassire1Pasw.Text.Length != _paswordMaxDigit)
                tb_Cassire1Pasw.Text = tb_Cassire1Pasw.Text + " ";
            // Passwords are padded to six characters and packed into 3 bytes each.
            mas = CommonOperationClass.GetBCDFromString(tb_Cassire1Pasw.Text);
            Array.Copy(mas, 0, _settingthMas, 55, 3);
            while (tb_Cassire2Pasw.Text.Length != _paswordMaxDigit)
                tb_Cassire2Pasw.Text = tb_Cassire2Pasw.Text + " ";
            mas = CommonOperationClass.GetBCDFromString(tb_Cassire2Pasw.Text);
            Array.Copy(mas, 0, _settingthMas, 58, 3);
            while (tb_AdminPasw.Text.Length != _paswordMaxDigit)
                tb_AdminPasw.Text = tb_AdminPasw.Text + " ";
            mas = CommonOperationClass.GetBCDFromString(tb_AdminPasw.Text);
            Array.Copy(mas, 0, _settingthMas, 61, 3);            
            while (tb_TechnikuePasw.Text.Length != _paswordMaxDigit)
                tb_TechnikuePasw.Text = tb_TechnikuePasw.Text + " ";
            mas = CommonOperationClass.GetBCDFromString(tb_TechnikuePasw.Text);
            Array.Copy(mas, 0, _settingthMas, 64, 3);


            //БЛОКИРОВКИ
            if (ch_Block_Ni.Checked == true)
                _settingthMas[75] = 1;
            else
                _settingthMas[75] = 0;
            if (ch_Block_Light.Checked == true)
                _settingthMas[76] = 1;
            else
                _settingthMas[76] = 0;
            if (ch_Block_KKM.Checked == true)
                _settingthMas[77] = 1;
            else
                _settingthMas[77] = 0;

            // Reverses the read mapping: index 0 is stored as 3.
            _settingthMas[78] = (Byte)(this.cb_maxInputDigit.SelectedIndex + 3);

            if (cb_Font.SelectedIndex == 0)
                _settingthMas[79] = 0;
            else
                _settingthMas[79] = 1;

            // The sum of bytes 0-79 wraps at 256 and is forced odd. For example, a sum of 200 is
            // stored as 201, while 201 is stored as is.
            Byte chetnost = 0;//Контрольная сумма для предыдущих 80-ти byte
            for (int i = 0; i < 80; i++)
            { chetnost = (Byte)(chetnost + _settingthMas[i]); }
            if (chetnost % 2 == 0) //80-й Byte обязательно должен являтся нечетным, чтобы можно было положить в него контрольную сумму для 80-ти первых byte-в
            { chetnost++; }
            _settingthMas[80] = chetnost;

            //НАЛОГИ
            float temp = float.Parse(tb_Nalog1.Text) * 100;
            mas = CommonOperationClass.GetByteMasFromShort((short)Math.Round(temp));
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 81, 2);
            temp = float.Parse(tb_Nalog2.Text) * 100;
            mas = CommonOperationClass.GetByteMasFromShort((short)Math.Round(temp));
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 83, 2);
            temp = float.Parse(tb_Nalog3.Text) * 100;
            mas = CommonOperationClass.GetByteMasFromShort((short)Math.Round(temp));
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 85, 2);
            temp = float.Parse(tb_Nalog4.Text) * 100;
            mas = CommonOperationClass.GetByteMasFromShort((short)Math.Round(temp));
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 87, 2);

            //Скидки
            mas = CommonOperationClass.SetDiscontValue(this.tb_Discont1.Text);
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 89, 2);
            mas = CommonOperationClass.SetDiscontValue(this.tb_Discont2.Text);
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 91, 2);
            mas = CommonOperationClass.SetDiscontValue(this.tb_Discont3.Text);
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 93, 2);
            mas = CommonOperationClass.SetDiscontValue(this.tb_Discont4.Text);
            mas = CommonOperationClass.ReversePosition(mas);
            Array.Copy(mas, 0, _settingthMas, 95, 2);            

            // Bytes 97-104 are always cleared, and they are included in the second checksum below.
            for (int i = 97; i < 105; i++)
            { _settingthMas[i] = 0; }
            // Same odd-parity rule as byte 80, applied over bytes 81-104 and stored in byte 105.
            chetnost = 0;             //Контрольная сумма байтов с 81 по 104
            for (int i = 81; i < 105; i++)
            { chetnost = (Byte)(chetnost + _settingthMas[i]); }
            if (chetnost % 2 == 0)// 105 байт обязательно нечетный
                chetnost++;
            _settingthMas[105] = chetnost;
        }
        /// <summary>
        /// Sends the 106-byte buffer as seven chunks, writing buffer offset 16*i to device address
        /// 7+16*i. That covers addresses 7, 23, 39, 55, 71, 87 and 103, and the loop ends once
        /// startPosition reaches 119. The first failed chunk clears flag and stops the loop, so
        /// later chunks are not sent.
        /// </summary>
        private bool WriteConfiguration()
        {
            //Окончательная запись с байта 7 и до конца, с интервалом равным lenghtPart.
            short startPosition = 7;
            short lenghtPart = 16;
            short FinishPosition = 113;
            int schet = 0;
            Byte[] actualMas = null;
            bool flag = true;

            while ((startPosition < FinishPosition) && (flag != false))
            {
                if (schet != 6)
                {
                    actualMas = new Byte[lenghtPart];
                    Array.Copy(_settingthMas, lenghtPart * schet, actualMas, 0, lenghtPart);

                    if (WriteMassiveData(actualMas, startPosition) == false)
                        flag = false;
                }
                else//Для последних 10 байт.
                {
                    // On the seventh pass 106 - 16*6 = 10 bytes remain, so this chunk is shorter
                    // than the others.
                    actualMas = new Byte[_settingthMas.Length - (lenghtPart * schet)];
                    Array.Copy(_settingthMas, lenghtPart * schet, actualMas, 0, actualMas.Length);

                    if (WriteMassiveData(actualMas, startPosition) == false)
                        flag = false;
                }
                startPosition += lenghtPart;
                schet++;
            }
            return flag;
        }
        /// <summary>
        /// Packet layout: header bytes 0-9, a header checksum at 10, data from 11, and the wrapped
        /// byte sum of the data as the last byte, so the packet is 12 + n bytes. For a 16-byte
        /// chunk that makes 28 bytes.
        /// </summary>
        private bool WriteMassiveData(Byte[] p_mas, short p_adress) //Отсылает данные и принимает подтверждение записи. p_adress - адрес, с которого ведется запись.
        {
            Byte[] sendSettingMas = new Byte[12 + p_mas.Length];
            sendSettingMas[0] = 161;
            sendSettingMas[1] = 1;
            sendSettingMas[2] = 0;
            sendSettingMas[3] = (Byte)(p_mas.Length);
            Byte[] adress = CommonOperationClass.GetByteMasFromShort(p_adress);
            sendSettingMas[4] = adress[1];
            sendSettingMas[5] = adress[0];
            // Needs _AdressKKM set by a successful ReadCommand.
            Array.Copy(this._AdressKKM, 0, sendSettingMas, 6, 4);
            Byte temp = 0;
            for (int i = 0; i < 10; i++)
            {
                temp += sendSettingMas[i];
            }
            // Same header rule as the read request: 255 minus the wrapped sum of bytes 0-9.
            sendSettingMas[10] = (Byte)(255 - temp);
            Array.Copy(p_mas, 0, sendSettingMas, 11, p_mas.Length);
            temp = 0;
            foreach (Byte item in p_mas)
                temp += item;
            sendSettingMas[sendSettingMas.Length - 1] = temp;

            _portManager.WriteByteToPort(sendSettingMas);

            Byte[] getMas = _portManager.ReadByteFromPort();
            // Any non-empty reply is taken as confirmation; the reply's content is not examined.
            if (getMas.Length == 0)
                return false;
            else return true;
        }
        private void SetSettingthToDefault()
        {
            _settingthMas[0] = 1;
            for (int i = 0; i < 18; i++)
                _settingthMas[i + 1] = (Byte)' ';
            for (int i = 0; i < 18; i++)
                _settingthMas[i + 19] = (Byte)' ';
            for (int i = 0; i < 18; i++)
                _settingthMas[i + 37] = (Byte)' ';
            for (int i = 0; i < 3; i++)
                _settingthMas[i + 55] = 255;
            for (int i = 0; i < 3; i++)
                _settingthMas[i + 58] = 255;
            for (int i = 0; i < 3; i++)
                _settingthMas[i + 61] = 255;
            for (int i = 0; i < 3; i++)
                _settingthMas[i + 64] = 255;
            for (int i = 0; i < 8; i++)
                _settingthMas[i + 67] = 0;
            _settingthMas[75] = 0;
            _settingthMas[76] = 0;
            _settingthMas[77] = 0;
            _settingthMas[78] = 3;
            _settingthMas[79] = 0;
            Byte chetnost = 0;          //Контрольная сумма первых 80 байт
            for (int i = 0; i < 80; i++)
            { chetnost = (Byte)(chetnost + _settingthMas[i]); }
            if (chetnost % 2 == 0)
                chetnost++;
            _settingthMas[80] = 0;
            for (int i = 81; i < _lengthSettingthMas; i++)
            { _settingthMas[i] = 0; }
            _settingthMas[105] = 0;
        }
        /// <summary>
        /// Checks only that each password, tax and discount box is non-empty, and shows one message
        /// for the first group that fails. Range and format are left to the KeyPress filters.
        /// </summary>
        private bool AllFieldIsCorrect()
        {
            if(tb_Cassire1Pasw.Text.Length == 0 || tb_Cassire2Pasw.Text.Length == 0 ||
               tb_AdminPasw.Text.Length == 0 || tb_TechnikuePasw.Text.Length == 0)
            {
                MessageBox.Show("Поля вода паролей должны содержать не менее одного символа.\nВведите значения паролей и повторите попытку.",
                                 "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (tb_Nalog1.Text.Length == 0 || tb_Nalog2.Text.Length == 0 ||
               tb_Nalog3.Text.Length == 0 || tb_Nalog4.Text.Length == 0)
            {
                MessageBox.Show("Поля вода налоговых ставок должны содержать не менее одного символа.\nВведите значения налоговых ставок и повторите попытку.",
                                 "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (tb_Discont1.Text.Length == 0 || tb_Discont2.Text.Length == 0 ||
                tb_Discont3.Text.Length == 0 || tb_Discont4.Text.Length == 0)
            {
                MessageBox.Show("Поля вода скидок(наценок) должны содержать не менее одного символа.\nВведите значения скидок(наценок) и повторите попытку.",
                                 "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        #endregion
        #region EventHandlers

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.AskExit(e);   
        }
        //Обработчики для меню
        #region MenuStrip and ToolStrip
        private void tsmi_ComSettings_Click(object sender, EventArgs e)
        {
            // The status bar is refreshed after the modal dialog closes, since the port settings
            // may have changed.
            _frmSettings.ShowDialog();
            this.ShowStatus();            
        }        
        private void tsmi_Write_Click(object sender, EventArgs e)
        {
            // The buffer is rebuilt from the controls only after the fields pass, so a failed
            // check leaves _settingthMas untouched.
            if (AllFieldIsCorrect() == true)
            {
                this.SetUserSettingth();
                this.WriteSettingth();
            }
        }
        private void tsmi_Read_Click(object sender, EventArgs e)
        {
            // No request is sent unless the settings dialog reports a connection.
            if (_frmSettings.IsConnect == true)
            {
                this.ReadSettingth();
            }
            else
            {
                MessageBox.Show("Чтение настроек невозможно, поскольку не установлено соединение с ККМ.",
                                "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void tsmi_Exit_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so AskExit still asks for confirmation.
            this.Close();
        }
        #endregion

        //Обработчики для TextBox        
        #region TextBox's Handlers

        private void tb_Cassire1Pasw_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPasword(sender, e);
        }
        private void tb_Cassire2Pasw_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPasword(sender, e);
        }
        private void tb_TechnikuePasw_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPasword(sender, e);
        }
        private void tb_AdminPasw_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPasword(sender, e);
        }
        private void tb_Nalog1_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercent(sender, e);
        }
        private void tb_Nalog2_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercent(sender, e);
        }
        private void tb_Nalog3_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercent(sender, e);
        }
        private void tb_Nalog4_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercent(sender, e);
        }
        private void tb_Discont1_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercentWithMinus(sender, e);
        }
        private void tb_Discont2_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercentWithMinus(sender, e);
        }
        private void tb_Discont3_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercentWithMinus(sender, e);
        }
        private void tb_Discont4_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.IsRightPercentWithMinus(sender, e);
        }
        #endregion
        //Прочее
        private void tssl_Connections_Click(object sender, EventArgs e)
        {
            // Clicking the connection status opens the same dialog as the port settings menu item.
            _frmSettings.ShowDialog();
            this.ShowStatus();
        }
        /// <summary>
        /// Shared Click handler for the header, password, tax and discount boxes; clicking selects
        /// the whole text, so typing replaces it.
        /// </summary>
        private void tb_Head_Line1_Click(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        private void tsmi_Help_Click(object sender, EventArgs e)
        {
            Frm_Help frmHelp = new Frm_Help();
            frmHelp.ShowDialog();
        }
        #endregion

        #region Components

        private Frm_Settingth _frmSettings;
        private PortManager _portManager;
        private byte[] _AdressKKM;

        #endregion

    }
}
