/*
 * Turns the settings on one Windows Forms window into the source text of a C initialization
 * function for a radio module and saves it as a .c file. On load, SetDefaultValues fills the
 * controls. Each pipe's Enable checkbox switches that pipe's other controls on or off, and edits
 * to the pipe 1 address copy its leading part into the prefix labels of pipes 2 to 5. The button
 * runs OutputDataToFile, which appends one struct-field assignment per setting and stops at the
 * first failing check with a numbered code. button1_Click shows a message for that code, and the
 * text reaches disk only when every check passes and a file name is chosen.
 */
namespace NRF24L01_Wizard_v1_Csharp
{
    using System;
    using System.IO;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The window holds all wizard state in its controls; no other fields carry settings between
    /// events, so every output value is read from control text or checked state at the moment the
    /// button is pressed.
    /// </summary>
    public class WizardForm : Form
    {
        private IContainer components;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private ComboBox comboBox6;
        private GroupBox groupBox1;
        private TextBox RF_Channel;
        private Button button1;
        private GroupBox groupBox2;
        private CheckBox PIPE0_ACK;
        private CheckBox PIPE0_Enable;
        private GroupBox groupBox3;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private TextBox PIPE0_Address;
        private TextBox PIPE1_Address;
        private CheckBox PIPE1_ACK;
        private CheckBox PIPE1_Enable;
        private TextBox PIPE2_LSB;
        private CheckBox PIPE2_ACK;
        private CheckBox PIPE2_Enable;
        private Label PIPE2_MSB;
        private Label PIPE3_MSB;
        private CheckBox PIPE3_ACK;
        private CheckBox PIPE3_Enable;
        private Label PIPE4_MSB;
        private CheckBox PIPE4_ACK;
        private CheckBox PIPE4_Enable;
        private TextBox PIPE3_LSB;
        private Label PIPE5_MSB;
        private CheckBox PIPE5_ACK;
        private CheckBox PIPE5_Enable;
        private TextBox PIPE4_LSB;
        private TextBox PIPE5_LSB;
        private GroupBox groupBox4;
        private TextBox textBox3;
        private GroupBox groupBox5;
        private TextBox PIPE0_LEN;
        private TextBox PIPE2_LEN;
        private TextBox PIPE1_LEN;
        private TextBox PIPE5_LEN;
        private TextBox PIPE4_LEN;
        private TextBox PIPE3_LEN;
        private ComboBox Retransmit_CNT;
        private ComboBox Retransmit_Delay;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Result codes shared by OutputDataToFile, AddressFieldCheck and PayLoadSizeCheck; zero
        /// means success, and each nonzero value has its own message in button1_Click.
        /// </summary>
        private static uint SUCCESS = 0;
        private static uint ERROR1 = 1;
        private static uint ERROR2 = 2;
        private static uint ERROR3 = 3;
        private static uint ERROR4 = 4;
        private static uint ERROR5 = 5;
        private static uint ERROR6 = 6;
        private static uint ERROR7 = 7;
        private static uint ERROR8 = 8;

        /// <summary>
        /// Controls are created and handlers wired here; default values arrive later, from the Load
        /// event.
        /// </summary>
        public WizardForm()
        {
            this.InitializeComponent();
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void PIPE3_MSB_Click(object sender, EventArgs e)
        {

        }

        private void PIPE3_LSB_TextChanged(object sender, EventArgs e)
        {

        }

        private void PIPE5_LSB_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the four prefix labels identical: only PIPE2_MSB is computed, and the other three
        /// copy it, so all of them follow whatever TextBoxChangeAddress wrote or left unchanged.
        /// </summary>
        private void PIPE1_Address_TextChanged(object sender, EventArgs e)
        {
            this.TextBoxChangeAddress(this.PIPE2_MSB);
            this.PIPE3_MSB.Text = this.PIPE2_MSB.Text;
            this.PIPE4_MSB.Text = this.PIPE2_MSB.Text;
            this.PIPE5_MSB.Text = this.PIPE2_MSB.Text;
        }

        private void PIPE2_LSB_TextChanged(object sender, EventArgs e)
        {

        }

        private void PIPE1_LEN_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Defaults are applied on Load rather than in the constructor, after all controls and
        /// handlers exist, so the TextChanged handlers run for the assigned values.
        /// </summary>
        private void WizardForm_Load(object sender, EventArgs e)
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copies the first part of the pipe 1 address into the given label. A 12-character hex
        /// text such as "0xC2C2C2C2C2" yields its first 10 characters, "0xC2C2C2C2", that is the
        /// prefix plus four bytes. Any other text longer than 4 characters yields its first 4
        /// characters, so "ABCDE" gives "ABCD".
        /// </summary>
        private void TextBoxChangeAddress(Label AddressField)
        {
            int length = 4;
            if ((this.PIPE1_Address.Text.Length > 11) & this.PIPE1_Address.Text.StartsWith("0x"))
                length = 10;
            // Text of 4 characters or fewer leaves the label as it was; this also keeps Substring
            // from running past the end of a short string.
            if (this.PIPE1_Address.Text.Length <= 4)
                return;
            AddressField.Text = this.PIPE1_Address.Text.Substring(0, length);
        }

        /// <summary>
        /// Runs on Load. Assigning PIPE1_Address fires PIPE1_Address_TextChanged, which already
        /// fills the MSB labels. The explicit label values below set the same prefix.
        /// </summary>
        private void SetDefaultValues()
        {
            this.comboBox1.Text = "Приёмник";
            this.comboBox2.Text = "Режим сна";
            this.comboBox3.Text = "CRC8";
            this.comboBox4.Text = "Адрес 5 байт";
            this.comboBox5.Text = "Мощность 0 дБ";
            this.comboBox6.Text = "2 Мбита/с";
            // All three interrupt checkboxes start checked, so by default the Config line lists
            // the On form of each flag.
            this.checkBox3.Checked = true;
            this.checkBox4.Checked = true;
            this.checkBox5.Checked = true;
            // The default transmit and pipe 0 addresses use the 12-character hex form and pass
            // AddressFieldCheck with length 12.
            this.textBox3.Text = "0xE7E7E7E7E7";
            this.PIPE0_Address.Text = "0xE7E7E7E7E7";
            this.PIPE1_Address.Text = "0xC2C2C2C2C2";
            this.PIPE2_LSB.Text = "0xC3";
            this.PIPE3_LSB.Text = "0xC4";
            this.PIPE4_LSB.Text = "0xC5";
            this.PIPE5_LSB.Text = "0xC6";
            // A length of "0" is rejected by PayLoadSizeCheck once its pipe is enabled, so the
            // user must enter 1 to 32 for every pipe they switch on.
            this.PIPE0_LEN.Text = "0";
            this.PIPE1_LEN.Text = "0";
            this.PIPE2_LEN.Text = "0";
            this.PIPE3_LEN.Text = "0";
            this.PIPE4_LEN.Text = "0";
            this.PIPE5_LEN.Text = "0";
            this.PIPE2_MSB.Text = "0xC2C2C2C2";
            this.PIPE3_MSB.Text = "0xC2C2C2C2";
            this.PIPE4_MSB.Text = "0xC2C2C2C2";
            this.PIPE5_MSB.Text = "0xC2C2C2C2";
            // Replaces the designer's initial channel value of "0".
            this.RF_Channel.Text = "2";
            this.Retransmit_Delay.Text = "250+86 мкс";
            this.Retransmit_CNT.Text = "Повторять 3 раза";
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void PIPE0_Address_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every pipe control except the Enable checkbox starts disabled in InitializeComponent, so
        /// this handler is what makes them editable when the box is ticked.
        /// </summary>
        private void PIPE0_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PIPE0_Enable.Checked)
            {
                this.PIPE0_ACK.Enabled = true;
                this.PIPE0_Address.Enabled = true;
                this.PIPE0_LEN.Enabled = true;
            }
            else
            {
                this.PIPE0_ACK.Enabled = false;
                this.PIPE0_Address.Enabled = false;
                this.PIPE0_LEN.Enabled = false;
            }
        }

        /// <summary>
        /// Disabling the pipe 1 address box does not clear it; its text is still read for the
        /// prefix labels and is still validated by OutputDataToFile.
        /// </summary>
        private void PIPE1_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PIPE1_Enable.Checked)
            {
                this.PIPE1_ACK.Enabled = true;
                this.PIPE1_Address.Enabled = true;
                this.PIPE1_LEN.Enabled = true;
            }
            else
            {
                this.PIPE1_ACK.Enabled = false;
                this.PIPE1_Address.Enabled = false;
                this.PIPE1_LEN.Enabled = false;
            }
        }

        /// <summary>
        /// Pipes 2 to 5 also toggle their prefix label, which is display only; OutputDataToFile
        /// writes just the one-byte LSB value for these pipes.
        /// </summary>
        private void PIPE2_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PIPE2_Enable.Checked)
            {
                this.PIPE2_ACK.Enabled = true;
                this.PIPE2_LSB.Enabled = true;
                this.PIPE2_MSB.Enabled = true;
                this.PIPE2_LEN.Enabled = true;
            }
            else
            {
                this.PIPE2_ACK.Enabled = false;
                this.PIPE2_LSB.Enabled = false;
                this.PIPE2_MSB.Enabled = false;
                this.PIPE2_LEN.Enabled = false;
            }
        }

        private void PIPE3_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PIPE3_Enable.Checked)
            {
                this.PIPE3_ACK.Enabled = true;
                this.PIPE3_LSB.Enabled = true;
                this.PIPE3_MSB.Enabled = true;
                this.PIPE3_LEN.Enabled = true;
            }
            else
            {
                this.PIPE3_ACK.Enabled = false;
                this.PIPE3_LSB.Enabled = false;
                this.PIPE3_MSB.Enabled = false;
                this.PIPE3_LEN.Enabled = false;
            }
        }

        private void PIPE4_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PIPE4_Enable.Checked)
            {
                this.PIPE4_ACK.Enabled = true;
                this.PIPE4_LSB.Enabled = true;
                this.PIPE4_MSB.Enabled = true;
                this.PIPE4_LEN.Enabled = true;
            }
            else
            {
                this.PIPE4_ACK.Enabled = false;
                this.PIPE4_LSB.Enabled = false;
                this.PIPE4_MSB.Enabled = false;
                this.PIPE4_LEN.Enabled = false;
            }
        }

        private void PIPE5_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PIPE5_Enable.Checked)
            {
                this.PIPE5_ACK.Enabled = true;
                this.PIPE5_LSB.Enabled = true;
                this.PIPE5_MSB.Enabled = true;
                this.PIPE5_LEN.Enabled = true;
            }
            else
            {
                this.PIPE5_ACK.Enabled = false;
                this.PIPE5_LSB.Enabled = false;
                this.PIPE5_MSB.Enabled = false;
                this.PIPE5_LEN.Enabled = false;
            }
        }

        /// <summary>
        /// OutputDataToFile either returns SUCCESS after writing the file or returns the code of
        /// the first failure, and in that case nothing is written. The result is then shown as a
        /// single message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            uint result = this.OutputDataToFile();
            if (result != SUCCESS)
            {
                if (result == ERROR1)
                    MessageBox.Show("Ошибка 1: Пустое поле адреса");
                else if (result == ERROR2)
                    MessageBox.Show("Ошибка 2: Данные поля адреса не верны");
                else if (result == ERROR3)
                    MessageBox.Show("Ошибка 3: Формат ввода HEX не верен");
                else if (result == ERROR4)
                    MessageBox.Show("Ошибка 4: Размер передачи определен не верно");
                else if (result == ERROR5)
                    MessageBox.Show("Ошибка 5: Пустое поле используемых данных");
                else if (result == ERROR6)
                    MessageBox.Show("Ошибка 6: Внутренняя ошибка данных");
                else if (result == ERROR7)
                    MessageBox.Show("Ошибка 7: Файл не сохранен");
                else if (result == ERROR8)
                    MessageBox.Show("Ошибка 8: Частотный канал задан не верно");
                // Returning here keeps the success message from showing after an error message.
                return;
            }
            MessageBox.Show("Сохранено удачно!");
        }

        /// <summary>
        /// Builds the whole C function as one string, in a fixed order: power state, interrupt
        /// config, CRC, mode, ack and enable masks, address width, power, data rate, channel,
        /// transmit and receive addresses, payload sizes, retransmit count and delay, and the
        /// closing RF_Init call. Every check runs before the save dialog opens, so a failing field
        /// never leads to a dialog or a file.
        /// </summary>
        private uint OutputDataToFile()
        {
            ushort autoAckPipes = 0;
            ushort enabledPipes = 0;
            uint result;
            string PayLoadSizeStr = "";
            string contents = "/* NRF24L01 Wizard Initiation Procedure v1.0 */\n" +
                           "#include <nrf24l01.h>\n\n" +
                           "unsigned char Wizard_NRF24L01_Init (void)\n" +
                           '{' + "\n" +
                           '\t' + "RF_InitTypeDef RF_InitStruct;\n" +
                           '\t' + "RF_InitStruct.RF_Power_State=";
            // Only the exact sleep-mode item yields RF_Power_Off; any other text gives
            // RF_Power_On. Mode and data rate below follow the same pattern, with receiver and 2
            // Mbit/s as the matched items.
            if (this.comboBox2.Text == "Режим сна")
                contents += "RF_Power_Off;\n";
            else
                contents += "RF_Power_On;\n";

            // The three interrupt flags are joined with "|" into a single expression, receive
            // first and max-retransmit last, and the last one ends the statement.
            contents = contents + '\t' + "RF_InitStruct.RF_Config=";
            if (this.checkBox3.Checked)
                contents += "RF_Config_IRQ_RX_On|";
            else
                contents += "RF_Config_IRQ_RX_Off|";
            if (this.checkBox4.Checked)
                contents += "RF_Config_IRQ_TX_On|";
            else
                contents += "RF_Config_IRQ_TX_Off|";
            if (this.checkBox5.Checked)
                contents += "RF_Confing_IRQ_Max_Rt_On;\n";
            else
                contents += "RF_Confing_IRQ_Max_Rt_Off;\n";

            contents = contents + '\t' + "RF_InitStruct.RF_CRC_Mode=";
            switch (this.comboBox3.Text)
            {
                case "CRC выключена":
                    contents += "RF_CRC_Off;\n";
                    break;
                case "CRC8":
                    contents += "RF_CRC8_On;\n";
                    break;
                case "CRC16":
                    contents += "RF_CRC16_On;\n";
                    break;
            }
            contents = contents + '\t' + "RF_InitStruct.RF_Mode=";
            if (this.comboBox1.Text == "Приёмник")
                contents += "RF_Mode_RX;\n";
            else
                contents += "RF_Mode_TX;\n";

            // Bit n is set for pipe n only when the pipe is both enabled and acknowledged. With
            // pipes 0 and 2 acknowledged the mask is 1|4 = 5, and it is written in decimal as "5".
            contents = contents + '\t' + "RF_InitStruct.RF_Pipe_Auto_Ack=";
            if (this.PIPE0_Enable.Checked & this.PIPE0_ACK.Checked)
                autoAckPipes |= 1;
            if (this.PIPE1_Enable.Checked & this.PIPE1_ACK.Checked)
                autoAckPipes |= 2;
            if (this.PIPE2_Enable.Checked & this.PIPE2_ACK.Checked)
                autoAckPipes |= 4;
            if (this.PIPE3_Enable.Checked & this.PIPE3_ACK.Checked)
                autoAckPipes |= 8;
            if (this.PIPE4_Enable.Checked & this.PIPE4_ACK.Checked)
                autoAckPipes |= 16;
            if (this.PIPE5_Enable.Checked & this.PIPE5_ACK.Checked)
                autoAckPipes |= 32;
            contents = contents + System.Convert.ToString(autoAckPipes) + ";\n";
            // Same bit layout as the ack mask, but it uses the Enable boxes alone; with all six
            // pipes enabled the value is 63.
            contents = contents + '\t' + "RF_InitStruct.RF_Enable_Pipe=";
            if (this.PIPE0_Enable.Checked)
                enabledPipes |= 1;
            if (this.PIPE1_Enable.Checked)
                enabledPipes |= 2;
            if (this.PIPE2_Enable.Checked)
                enabledPipes |= 4;
            if (this.PIPE3_Enable.Checked)
                enabledPipes |= 8;
            if (this.PIPE4_Enable.Checked)
                enabledPipes |= 16;
            if (this.PIPE5_Enable.Checked)
                enabledPipes |= 32;
            contents = contents + System.Convert.ToString(enabledPipes) + ";\n";
            contents = contents + '\t' + "RF_InitStruct.RF_Setup=";
            // Address width, TX power, and the retransmit count and delay fail with ERROR6 when
            // the combo text matches none of the known items, which ends generation before any
            // address is checked.
            switch (this.comboBox4.Text)
            {
                case "Адрес 3 байта":
                    contents += "RF_Setup_3_Byte_Adress;\n";
                    break;
                case "Адрес 4 байта":
                    contents += "RF_Setup_4_Byte_Adress;\n";
                    break;
                case "Адрес 5 байт":
                    contents += "RF_Setup_5_Byte_Adress;\n";
                    break;
                default:
                    return ERROR6;
            }
            contents = contents + '\t' + "RF_InitStruct.RF_TX_Power=";
            switch (this.comboBox5.Text)
            {
                case "Мощность -18 дБ":
                    contents += "RF_TX_Power_Lowest;\n";
                    break;
                case "Мощность -12 дБ":
                    contents += "RF_TX_Power_Low;\n";
                    break;
                case "Мощность -6 дБ":
                    contents += "RF_TX_Power_Medium;\n";
                    break;
                case "Мощность 0 дБ":
                    contents += "RF_TX_Power_High;\n";
                    break;
                default:
                    return ERROR6;
            }
            contents = contents + '\t' + "RF_InitStruct.RF_Data_Rate=";
            if (this.comboBox6.Text == "2 Мбита/с")
                contents += "RF_Data_Rate_2Mbs;\n";
            else
                contents += "RF_Data_Rate_1Mbs;\n";

            // The channel text goes into the output as written once it has passed as a whole number
            // 0...127, the range the group box label states.
            byte channel;
            if (!byte.TryParse(this.RF_Channel.Text, out channel) || channel > 127)
                return ERROR8;
            contents = contents + '\t' + "RF_InitStruct.RF_Channel=" + this.RF_Channel.Text + ";\n";

            // Pipes 0 and 1 and the transmit address take either 5 plain characters or "0x" plus
            // 10 hex digits, 12 characters in all. Pipes 2 to 5 take 1 plain character or "0x"
            // plus 2 digits. These checks run even for disabled pipes, so a malformed disabled
            // field still stops generation.
            result = this.AddressFieldCheck(PIPE0_Address, 5, 12);
            if (result != SUCCESS)
                return result;

            result = this.AddressFieldCheck(PIPE1_Address, 5, 12);
            if (result != SUCCESS)
                return result;


            result = this.AddressFieldCheck(PIPE2_LSB, 1, 4);
            if (result != SUCCESS)
                return result;

            result = this.AddressFieldCheck(PIPE3_LSB, 1, 4);
            if (result != SUCCESS)
                return result;


            result = this.AddressFieldCheck(PIPE4_LSB, 1, 4);
            if (result != SUCCESS)
                return result;


            result = this.AddressFieldCheck(PIPE5_LSB, 1, 4);
            if (result != SUCCESS)
                return result;

            result = this.AddressFieldCheck(textBox3, 5, 12);
            if (result != SUCCESS)
                return result;

            // These run only after all seven address checks above. Reordering them would let
            // malformed text reach the unchecked character indexing. The transmit address is
            // always written, five bytes in the same form as pipes 0 and 1.
            for (ushort index = 0; index != 5; ++index)
            {
                // (char)(48 + index) gives the digit characters '0' to '4' for the array
                // subscript. The five-entry loop does not follow the width selected in comboBox4.
                contents = contents + '\t' + "RF_InitStruct.RF_TX_Adress[" + (char)(48 + index) + "]=";
                if (!this.textBox3.Text.StartsWith("0x"))
                    contents = contents + "'" + this.textBox3.Text[index] + "'";
                else
                    contents = contents + "0x" + this.textBox3.Text[index * 2 + 2] + this.textBox3.Text[index * 2 + 3];
                contents += ";\n";
            }
            // Disabled pipes add an empty string here, so only enabled pipes get address lines.
            contents = contents + PIPE01_Address_Data_Prepair(PIPE0_Enable, PIPE0_Address, 0);
            contents = contents + PIPE01_Address_Data_Prepair(PIPE1_Enable, PIPE1_Address, 1);
            contents = contents + PIPE2345_Address_Data_Prepair(PIPE2_Enable, PIPE2_LSB, 2);
            contents = contents + PIPE2345_Address_Data_Prepair(PIPE3_Enable, PIPE3_LSB, 3);
            contents = contents + PIPE2345_Address_Data_Prepair(PIPE4_Enable, PIPE4_LSB, 4);
            contents = contents + PIPE2345_Address_Data_Prepair(PIPE5_Enable, PIPE5_LSB, 5);

            // PayLoadSizeStr is reused for every pipe; PayLoadSizeCheck clears it before any other
            // step, so a disabled pipe appends nothing and never repeats the previous pipe's line.
            result = this.PayLoadSizeCheck(PIPE0_Enable, PIPE0_LEN, ref PayLoadSizeStr, 0);
            if (result != SUCCESS)
                return result;

            contents = contents + PayLoadSizeStr;


            result = this.PayLoadSizeCheck(PIPE1_Enable, PIPE1_LEN, ref PayLoadSizeStr, 1);
            if (result != SUCCESS)
                return result;

            contents = contents + PayLoadSizeStr;

            result = this.PayLoadSizeCheck(PIPE2_Enable, PIPE2_LEN, ref PayLoadSizeStr, 2);
            if (result != SUCCESS)
                return result;

            contents = contents + PayLoadSizeStr;

            result = this.PayLoadSizeCheck(PIPE3_Enable, PIPE3_LEN, ref PayLoadSizeStr, 3);
            if (result != SUCCESS)
                return result;

            contents = contents + PayLoadSizeStr;

            result = this.PayLoadSizeCheck(PIPE4_Enable, PIPE4_LEN, ref PayLoadSizeStr, 4);
            if (result != SUCCESS)
                return result;

            contents = contents + PayLoadSizeStr;

            result = this.PayLoadSizeCheck(PIPE5_Enable, PIPE5_LEN, ref PayLoadSizeStr, 5);
            if (result != SUCCESS)
                return result;

            contents = contents + PayLoadSizeStr;

            // The count is the number inside the chosen item, from 0 for the no-retry item to 15.
            contents = contents + '\t' + "RF_InitStruct.RF_Auto_Retransmit_Count=";
            switch (this.Retransmit_CNT.Text)
            {
                case "Повторная попытка выключена":
                    contents += "0";
                    break;
                case "Повторять 1 раз":
                    contents += "1";
                    break;
                case "Повторять 2 раза":
                    contents += "2";
                    break;
                case "Повторять 3 раза":
                    contents += "3";
                    break;
                case "Повторять 4 раза":
                    contents += "4";
                    break;
                case "Повторять 5 раз":
                    contents += "5";
                    break;
                case "Повторять 6 раз":
                    contents += "6";
                    break;
                case "Повторять 7 раз":
                    contents += "7";
                    break;
                case "Повторять 8 раз":
                    contents += "8";
                    break;
                case "Повторять 9 раз":
                    contents += "9";
                    break;
                case "Повторять 10 раз":
                    contents += "10";
                    break;
                case "Повторять 11 раз":
                    contents += "11";
                    break;
                case "Повторять 12 раз":
                    contents += "12";
                    break;
                case "Повторять 13 раз":
                    contents += "13";
                    break;
                case "Повторять 14 раз":
                    contents += "14";
                    break;
                case "Повторять 15 раз":
                    contents += "15";
                    break;
                default:
                    return ERROR6;
            }
            // The delay value is the item's position in the drop-down list: "250+86 мкс" gives 0,
            // "750+86 мкс" gives 2, and each later item adds 250 to the shown time and 1 to the
            // value, up to 15.
            contents = contents + ";\n" + '\t' + "RF_InitStruct.RF_Auto_Retransmit_Delay=";
            switch (this.Retransmit_Delay.Text)
            {
                case "250+86 мкс":
                    contents += "0";
                    break;
                case "500+86 мкс":
                    contents += "1";
                    break;
                case "750+86 мкс":
                    contents += "2";
                    break;
                case "1000+86 мкс":
                    contents += "3";
                    break;
                case "1250+86 мкс":
                    contents += "4";
                    break;
                case "1500+86 мкс":
                    contents += "5";
                    break;
                case "1750+86 мкс":
                    contents += "6";
                    break;
                case "2000+86 мкс":
                    contents += "7";
                    break;
                case "2250+86 мкс":
                    contents += "8";
                    break;
                case "2500+86 мкс":
                    contents += "9";
                    break;
                case "2750+86 мкс":
                    contents += "10";
                    break;
                case "3000+86 мкс":
                    contents += "11";
                    break;
                case "3250+86 мкс":
                    contents += "12";
                    break;
                case "3500+86 мкс":
                    contents += "13";
                    break;
                case "3750+86 мкс":
                    contents += "14";
                    break;
                case "4000+86 мкс":
                    contents += "15";
                    break;
                default:
                    return ERROR6;
            }
            // The closing line returns RF_Init's result from the generated function and closes its
            // brace; no trailing newline follows.
            contents = contents + ";\n" + '\t' + "return RF_Init(&RF_InitStruct);\n}";
            // With AddExtension and the single .c filter, a name typed without an extension gets
            // ".c" appended. Cancelling the dialog is reported as ERROR7, and File.WriteAllText
            // replaces any file already at the chosen path.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Файлы С (*.c)|*.c";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.AddExtension = true;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "NRF24L01_Wizard_Init";
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return ERROR7;

                File.WriteAllText(saveFileDialog.FileName, contents);
            }
            return SUCCESS;
        }

        /// <summary>
        /// Returns SUCCESS with an empty string for a disabled pipe. For an enabled pipe the text
        /// must be one or two characters that parse as a number from 1 to 32. For example "032"
        /// fails the length test, "-5" parses but fails the range test, and "16" produces the line
        /// for that pipe with the value 16.
        /// </summary>
        private uint PayLoadSizeCheck(CheckBox EnablePipe, TextBox PayLoadSizeBox, ref string PayLoadSizeStr, uint PIPE_NUM)
        {
            short payloadSize;
            PayLoadSizeStr = "";
            if (!EnablePipe.Checked)
                return SUCCESS;

            // Empty text gets its own code, ERROR5, so it is reported apart from a bad value,
            // which is ERROR4.
            if (PayLoadSizeBox.Text == "")
                return ERROR5;

            if (PayLoadSizeBox.Text.Length > 2)
                return ERROR4;

            if (!short.TryParse(PayLoadSizeBox.Text, out payloadSize))
                return ERROR4;
            if ((payloadSize <= 0) | (payloadSize > 32))
                return ERROR4;

            // PIPE_NUM + 48 turns a pipe number from 0 to 5 into its digit character for the field
            // name.
            PayLoadSizeStr = '\t' + "RF_InitStruct.RF_Payload_Size_Pipe" + (char)(PIPE_NUM + 48) + "=";
            PayLoadSizeStr = PayLoadSizeStr + System.Convert.ToString(payloadSize) + ";\n";
            return SUCCESS;
        }

        /// <summary>
        /// Writes one byte for pipes 2 to 5. Hex text such as "0xC3" is emitted as 0xC3 from
        /// characters 2 and 3, and a single plain character is emitted quoted as a C character
        /// literal. It relies on AddressFieldCheck having already fixed the length.
        /// </summary>
        private string PIPE2345_Address_Data_Prepair(CheckBox PIPE_ENABLE, TextBox PIPE_ADDRESS, ushort PIPEN)
        {
            string str = "";
            if (PIPE_ENABLE.Checked)
            {
                str = str + '\t' + "RF_InitStruct.RF_RX_Adress_Pipe" + (char)(PIPEN + 48) + "=";
                if (!PIPE_ADDRESS.Text.StartsWith("0x"))
                    str = str + "'" + PIPE_ADDRESS.Text + "'";
                else
                    str = str + "0x" + PIPE_ADDRESS.Text[2] + PIPE_ADDRESS.Text[3];
                str += ";\n";
            }
            return str;
        }

        /// <summary>
        /// Writes five subscripted assignments for pipe 0 or 1 in the same per-byte form as the
        /// transmit address. The indexing assumes 12 characters for hex text or at least 5
        /// otherwise, as AddressFieldCheck enforces.
        /// </summary>
        private string PIPE01_Address_Data_Prepair(CheckBox PIPE_ENABLE, TextBox PIPE_ADDRESS, ushort PIPEN)
        {
            string str = "";
            if (PIPE_ENABLE.Checked)
            {
                for (ushort index = 0; index != 5; ++index)
                {
                    str = str + '\t' + "RF_InitStruct.RF_RX_Adress_Pipe" + (char)(PIPEN + 48) + "[" + (char)(48 + index) + "]=";
                    if (!PIPE_ADDRESS.Text.StartsWith("0x"))
                        str = str + "'" + PIPE_ADDRESS.Text[index] + "'";
                    else
                        str = str + "0x" + PIPE_ADDRESS.Text[index * 2 + 2] + PIPE_ADDRESS.Text[index * 2 + 3];
                    str += ";\n";
                }
            }
            return str;
        }

        /// <summary>
        /// Len1 is the required length of plain text and Len2 the total length of hex text
        /// including "0x". Empty text gives ERROR1, hex text of the wrong length gives ERROR3, and
        /// a bad digit or a plain text of the wrong length gives ERROR2.
        /// </summary>
        private uint AddressFieldCheck(TextBox Field, uint Len1, uint Len2)
        {
            if (Field.Text.Length == 0)
                return ERROR1;

            if (Field.Text.StartsWith("0x"))
            {
                if (Field.Text.Length != Len2)
                    return ERROR3;

                // Each character after "0x" is compared with all 16 uppercase hex digits; 16
                // mismatches mean it is none of them. Lowercase letters therefore fail, so "0xc3"
                // is rejected while "0xC3" passes.
                for (ushort index = 2; index != Field.Text.Length; ++index)
                {
                    ushort mismatches = 0;
                    for (ushort digit = 0; digit != 16; ++digit)
                    {
                        if (Field.Text[index] != "0123456789ABCDEF"[digit])
                            ++mismatches;
                    }
                    if (mismatches == 16)
                        return ERROR2;
                }
            }
            // A hex value of length Len2 also passes here. Any other text must be exactly Len1
            // characters long.
            if (!(Field.Text.Length == Len1) && !Field.Text.StartsWith("0x"))
                return ERROR2;

            return SUCCESS;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the component container when it exists; the controls added to the form are
        /// released through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. All combo boxes are drop-down
        /// lists, and their item strings are the ones that OutputDataToFile and SetDefaultValues
        /// compare against, so renaming an item here means changing those comparisons too. Only the
        /// six pipe Enable checkboxes in groupBox2 start enabled. Layout is suspended during setup
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.comboBox5 = new ComboBox();
            this.comboBox6 = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.RF_Channel = new TextBox();
            this.button1 = new Button();
            this.groupBox2 = new GroupBox();
            this.PIPE5_LEN = new TextBox();
            this.PIPE4_LEN = new TextBox();
            this.PIPE3_LEN = new TextBox();
            this.PIPE2_LEN = new TextBox();
            this.PIPE1_LEN = new TextBox();
            this.PIPE0_LEN = new TextBox();
            this.PIPE5_LSB = new TextBox();
            this.PIPE5_MSB = new Label();
            this.PIPE5_ACK = new CheckBox();
            this.PIPE5_Enable = new CheckBox();
            this.PIPE4_LSB = new TextBox();
            this.PIPE4_MSB = new Label();
            this.PIPE4_ACK = new CheckBox();
            this.PIPE4_Enable = new CheckBox();
            this.PIPE3_LSB = new TextBox();
            this.PIPE3_MSB = new Label();
            this.PIPE3_ACK = new CheckBox();
            this.PIPE3_Enable = new CheckBox();
            this.PIPE2_MSB = new Label();
            this.PIPE2_LSB = new TextBox();
            this.PIPE2_ACK = new CheckBox();
            this.PIPE2_Enable = new CheckBox();
            this.PIPE1_Address = new TextBox();
            this.PIPE1_ACK = new CheckBox();
            this.PIPE1_Enable = new CheckBox();
            this.PIPE0_Address = new TextBox();
            this.PIPE0_ACK = new CheckBox();
            this.PIPE0_Enable = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.groupBox4 = new GroupBox();
            this.textBox3 = new TextBox();
            this.groupBox5 = new GroupBox();
            this.Retransmit_Delay = new ComboBox();
            this.Retransmit_CNT = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();

            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
                "Приёмник",
                "Передатчик"});
            this.comboBox1.Location = new Point(12, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(138, 24);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Tag = "1";
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);

            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
                "Готов к работе",
                "Режим сна"});
            this.comboBox2.Location = new Point(156, 12);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(151, 24);
            this.comboBox2.TabIndex = 1;
            this.comboBox2.Tag = "2";

            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
                "CRC выключена",
                "CRC8",
                "CRC16"});
            this.comboBox3.Location = new Point(313, 12);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(138, 24);
            this.comboBox3.TabIndex = 2;
            this.comboBox3.Tag = "3";

            this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
                "Адрес 3 байта",
                "Адрес 4 байта",
                "Адрес 5 байт"});
            this.comboBox4.Location = new Point(12, 42);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(138, 24);
            this.comboBox4.TabIndex = 3;
            this.comboBox4.Tag = "4";

            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] {
                "Мощность -18 дБ",
                "Мощность -12 дБ",
                "Мощность -6 дБ",
                "Мощность 0 дБ"});
            this.comboBox5.Location = new Point(156, 42);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(151, 24);
            this.comboBox5.TabIndex = 4;
            this.comboBox5.Tag = "5";
            this.comboBox5.SelectedIndexChanged += new EventHandler(this.comboBox5_SelectedIndexChanged);

            this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox6.Items.AddRange(new object[] {
                "2 Мбита/с",
                "1 Мбит/с"});
            this.comboBox6.Location = new Point(313, 42);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new Size(138, 24);
            this.comboBox6.TabIndex = 5;
            this.comboBox6.Tag = "6";

            this.groupBox1.Controls.Add(this.RF_Channel);
            this.groupBox1.Location = new Point(13, 383);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(191, 52);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Частотный канал 0...127";

            this.RF_Channel.Location = new Point(10, 21);
            this.RF_Channel.Name = "RF_Channel";
            this.RF_Channel.Size = new Size(175, 22);
            this.RF_Channel.TabIndex = 0;
            this.RF_Channel.Text = "0";

            this.button1.Location = new Point(210, 408);
            this.button1.Name = "button1";
            this.button1.Size = new Size(242, 79);
            this.button1.TabIndex = 7;
            this.button1.Text = "Генерировать код";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);

            this.groupBox2.Controls.Add(this.PIPE5_LEN);
            this.groupBox2.Controls.Add(this.PIPE4_LEN);
            this.groupBox2.Controls.Add(this.PIPE3_LEN);
            this.groupBox2.Controls.Add(this.PIPE2_LEN);
            this.groupBox2.Controls.Add(this.PIPE1_LEN);
            this.groupBox2.Controls.Add(this.PIPE0_LEN);
            this.groupBox2.Controls.Add(this.PIPE5_LSB);
            this.groupBox2.Controls.Add(this.PIPE5_MSB);
            this.groupBox2.Controls.Add(this.PIPE5_ACK);
            this.groupBox2.Controls.Add(this.PIPE5_Enable);
            this.groupBox2.Controls.Add(this.PIPE4_LSB);
            this.groupBox2.Controls.Add(this.PIPE4_MSB);
            this.groupBox2.Controls.Add(this.PIPE4_ACK);
            this.groupBox2.Controls.Add(this.PIPE4_Enable);
            this.groupBox2.Controls.Add(this.PIPE3_LSB);
            this.groupBox2.Controls.Add(this.PIPE3_MSB);
            this.groupBox2.Controls.Add(this.PIPE3_ACK);
            this.groupBox2.Controls.Add(this.PIPE3_Enable);
            this.groupBox2.Controls.Add(this.PIPE2_MSB);
            this.groupBox2.Controls.Add(this.PIPE2_LSB);
            this.groupBox2.Controls.Add(this.PIPE2_ACK);
            this.groupBox2.Controls.Add(this.PIPE2_Enable);
            this.groupBox2.Controls.Add(this.PIPE1_Address);
            this.groupBox2.Controls.Add(this.PIPE1_ACK);
            this.groupBox2.Controls.Add(this.PIPE1_Enable);
            this.groupBox2.Controls.Add(this.PIPE0_Address);
            this.groupBox2.Controls.Add(this.PIPE0_ACK);
            this.groupBox2.Controls.Add(this.PIPE0_Enable);
            this.groupBox2.Location = new Point(12, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(439, 188);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Выбор адресных каналов, адрес и объем посылки в байтах";

            this.PIPE5_LEN.Enabled = false;
            this.PIPE5_LEN.Location = new Point(391, 158);
            this.PIPE5_LEN.Name = "PIPE5_LEN";
            this.PIPE5_LEN.Size = new Size(41, 22);
            this.PIPE5_LEN.TabIndex = 27;

            this.PIPE4_LEN.Enabled = false;
            this.PIPE4_LEN.Location = new Point(391, 131);
            this.PIPE4_LEN.Name = "PIPE4_LEN";
            this.PIPE4_LEN.Size = new Size(41, 22);
            this.PIPE4_LEN.TabIndex = 26;

            this.PIPE3_LEN.Enabled = false;
            this.PIPE3_LEN.Location = new Point(391, 105);
            this.PIPE3_LEN.Name = "PIPE3_LEN";
            this.PIPE3_LEN.Size = new Size(41, 22);
            this.PIPE3_LEN.TabIndex = 25;

            this.PIPE2_LEN.Enabled = false;
            this.PIPE2_LEN.Location = new Point(391, 77);
            this.PIPE2_LEN.Name = "PIPE2_LEN";
            this.PIPE2_LEN.Size = new Size(41, 22);
            this.PIPE2_LEN.TabIndex = 24;

            this.PIPE1_LEN.Enabled = false;
            this.PIPE1_LEN.Location = new Point(391, 51);
            this.PIPE1_LEN.Name = "PIPE1_LEN";
            this.PIPE1_LEN.Size = new Size(41, 22);
            this.PIPE1_LEN.TabIndex = 23;
            this.PIPE1_LEN.TextChanged += new EventHandler(this.PIPE1_LEN_TextChanged);

            this.PIPE0_LEN.Enabled = false;
            this.PIPE0_LEN.Location = new Point(391, 24);
            this.PIPE0_LEN.Name = "PIPE0_LEN";
            this.PIPE0_LEN.Size = new Size(41, 22);
            this.PIPE0_LEN.TabIndex = 22;

            this.PIPE5_LSB.Enabled = false;
            this.PIPE5_LSB.Location = new Point(344, 158);
            this.PIPE5_LSB.Name = "PIPE5_LSB";
            this.PIPE5_LSB.Size = new Size(41, 22);
            this.PIPE5_LSB.TabIndex = 21;
            this.PIPE5_LSB.TextChanged += new EventHandler(this.PIPE5_LSB_TextChanged);

            this.PIPE5_MSB.BackColor = SystemColors.ActiveCaptionText;
            this.PIPE5_MSB.BorderStyle = BorderStyle.FixedSingle;
            this.PIPE5_MSB.Enabled = false;
            this.PIPE5_MSB.Location = new Point(243, 160);
            this.PIPE5_MSB.Name = "PIPE5_MSB";
            this.PIPE5_MSB.Size = new Size(95, 20);
            this.PIPE5_MSB.TabIndex = 20;
            this.PIPE5_MSB.TextAlign = ContentAlignment.MiddleLeft;

            this.PIPE5_ACK.AutoSize = true;
            this.PIPE5_ACK.Enabled = false;
            this.PIPE5_ACK.Location = new Point(102, 161);
            this.PIPE5_ACK.Name = "PIPE5_ACK";
            this.PIPE5_ACK.Size = new Size(135, 21);
            this.PIPE5_ACK.TabIndex = 19;
            this.PIPE5_ACK.Text = "Подтверждение";
            this.PIPE5_ACK.UseVisualStyleBackColor = true;

            this.PIPE5_Enable.AutoSize = true;
            this.PIPE5_Enable.Location = new Point(13, 161);
            this.PIPE5_Enable.Name = "PIPE5_Enable";
            this.PIPE5_Enable.Size = new Size(83, 21);
            this.PIPE5_Enable.TabIndex = 18;
            this.PIPE5_Enable.Text = "Канал 5";
            this.PIPE5_Enable.UseVisualStyleBackColor = true;
            this.PIPE5_Enable.CheckedChanged += new EventHandler(this.PIPE5_Enable_CheckedChanged);

            this.PIPE4_LSB.Enabled = false;
            this.PIPE4_LSB.Location = new Point(344, 131);
            this.PIPE4_LSB.Name = "PIPE4_LSB";
            this.PIPE4_LSB.Size = new Size(41, 22);
            this.PIPE4_LSB.TabIndex = 17;

            this.PIPE4_MSB.BackColor = SystemColors.ActiveCaptionText;
            this.PIPE4_MSB.BorderStyle = BorderStyle.FixedSingle;
            this.PIPE4_MSB.Enabled = false;
            this.PIPE4_MSB.Location = new Point(243, 133);
            this.PIPE4_MSB.Name = "PIPE4_MSB";
            this.PIPE4_MSB.Size = new Size(95, 20);
            this.PIPE4_MSB.TabIndex = 16;
            this.PIPE4_MSB.TextAlign = ContentAlignment.MiddleLeft;

            this.PIPE4_ACK.AutoSize = true;
            this.PIPE4_ACK.Enabled = false;
            this.PIPE4_ACK.Location = new Point(102, 134);
            this.PIPE4_ACK.Name = "PIPE4_ACK";
            this.PIPE4_ACK.Size = new Size(135, 21);
            this.PIPE4_ACK.TabIndex = 15;
            this.PIPE4_ACK.Text = "Подтверждение";
            this.PIPE4_ACK.UseVisualStyleBackColor = true;

            this.PIPE4_Enable.AutoSize = true;
            this.PIPE4_Enable.Location = new Point(13, 134);
            this.PIPE4_Enable.Name = "PIPE4_Enable";
            this.PIPE4_Enable.Size = new Size(83, 21);
            this.PIPE4_Enable.TabIndex = 14;
            this.PIPE4_Enable.Text = "Канал 4";
            this.PIPE4_Enable.UseVisualStyleBackColor = true;
            this.PIPE4_Enable.CheckedChanged += new EventHandler(this.PIPE4_Enable_CheckedChanged);

            this.PIPE3_LSB.Enabled = false;
            this.PIPE3_LSB.Location = new Point(344, 104);
            this.PIPE3_LSB.Name = "PIPE3_LSB";
            this.PIPE3_LSB.Size = new Size(41, 22);
            this.PIPE3_LSB.TabIndex = 13;
            this.PIPE3_LSB.TextChanged += new EventHandler(this.PIPE3_LSB_TextChanged);

            this.PIPE3_MSB.BackColor = SystemColors.ActiveCaptionText;
            this.PIPE3_MSB.BorderStyle = BorderStyle.FixedSingle;
            this.PIPE3_MSB.Enabled = false;
            this.PIPE3_MSB.Location = new Point(243, 106);
            this.PIPE3_MSB.Name = "PIPE3_MSB";
            this.PIPE3_MSB.Size = new Size(95, 20);
            this.PIPE3_MSB.TabIndex = 12;
            this.PIPE3_MSB.TextAlign = ContentAlignment.MiddleLeft;
            this.PIPE3_MSB.Click += new EventHandler(this.PIPE3_MSB_Click);

            this.PIPE3_ACK.AutoSize = true;
            this.PIPE3_ACK.Enabled = false;
            this.PIPE3_ACK.Location = new Point(102, 107);
            this.PIPE3_ACK.Name = "PIPE3_ACK";
            this.PIPE3_ACK.Size = new Size(135, 21);
            this.PIPE3_ACK.TabIndex = 11;
            this.PIPE3_ACK.Text = "Подтверждение";
            this.PIPE3_ACK.UseVisualStyleBackColor = true;

            this.PIPE3_Enable.AutoSize = true;
            this.PIPE3_Enable.Location = new Point(13, 107);
            this.PIPE3_Enable.Name = "PIPE3_Enable";
            this.PIPE3_Enable.Size = new Size(83, 21);
            this.PIPE3_Enable.TabIndex = 10;
            this.PIPE3_Enable.Text = "Канал 3";
            this.PIPE3_Enable.UseVisualStyleBackColor = true;
            this.PIPE3_Enable.CheckedChanged += new EventHandler(this.PIPE3_Enable_CheckedChanged);

            this.PIPE2_MSB.BackColor = SystemColors.ActiveCaptionText;
            this.PIPE2_MSB.BorderStyle = BorderStyle.FixedSingle;
            this.PIPE2_MSB.Enabled = false;
            this.PIPE2_MSB.Location = new Point(243, 79);
            this.PIPE2_MSB.Name = "PIPE2_MSB";
            this.PIPE2_MSB.Size = new Size(95, 20);
            this.PIPE2_MSB.TabIndex = 9;
            this.PIPE2_MSB.TextAlign = ContentAlignment.MiddleLeft;

            this.PIPE2_LSB.Enabled = false;
            this.PIPE2_LSB.Location = new Point(344, 77);
            this.PIPE2_LSB.Name = "PIPE2_LSB";
            this.PIPE2_LSB.Size = new Size(41, 22);
            this.PIPE2_LSB.TabIndex = 8;
            this.PIPE2_LSB.TextChanged += new EventHandler(this.PIPE2_LSB_TextChanged);

            this.PIPE2_ACK.AutoSize = true;
            this.PIPE2_ACK.Enabled = false;
            this.PIPE2_ACK.Location = new Point(102, 80);
            this.PIPE2_ACK.Name = "PIPE2_ACK";
            this.PIPE2_ACK.Size = new Size(135, 21);
            this.PIPE2_ACK.TabIndex = 7;
            this.PIPE2_ACK.Text = "Подтверждение";
            this.PIPE2_ACK.UseVisualStyleBackColor = true;

            this.PIPE2_Enable.AutoSize = true;
            this.PIPE2_Enable.Location = new Point(13, 80);
            this.PIPE2_Enable.Name = "PIPE2_Enable";
            this.PIPE2_Enable.Size = new Size(83, 21);
            this.PIPE2_Enable.TabIndex = 6;
            this.PIPE2_Enable.Text = "Канал 2";
            this.PIPE2_Enable.UseVisualStyleBackColor = true;
            this.PIPE2_Enable.CheckedChanged += new EventHandler(this.PIPE2_Enable_CheckedChanged);

            this.PIPE1_Address.Enabled = false;
            this.PIPE1_Address.Location = new Point(243, 51);
            this.PIPE1_Address.Name = "PIPE1_Address";
            this.PIPE1_Address.Size = new Size(142, 22);
            this.PIPE1_Address.TabIndex = 5;
            this.PIPE1_Address.TextChanged += new EventHandler(this.PIPE1_Address_TextChanged);

            this.PIPE1_ACK.AutoSize = true;
            this.PIPE1_ACK.Enabled = false;
            this.PIPE1_ACK.Location = new Point(102, 53);
            this.PIPE1_ACK.Name = "PIPE1_ACK";
            this.PIPE1_ACK.Size = new Size(135, 21);
            this.PIPE1_ACK.TabIndex = 4;
            this.PIPE1_ACK.Text = "Подтверждение";
            this.PIPE1_ACK.UseVisualStyleBackColor = true;

            this.PIPE1_Enable.AutoSize = true;
            this.PIPE1_Enable.Location = new Point(13, 53);
            this.PIPE1_Enable.Name = "PIPE1_Enable";
            this.PIPE1_Enable.Size = new Size(83, 21);
            this.PIPE1_Enable.TabIndex = 3;
            this.PIPE1_Enable.Text = "Канал 1";
            this.PIPE1_Enable.UseVisualStyleBackColor = true;
            this.PIPE1_Enable.CheckedChanged += new EventHandler(this.PIPE1_Enable_CheckedChanged);

            this.PIPE0_Address.Enabled = false;
            this.PIPE0_Address.Location = new Point(243, 24);
            this.PIPE0_Address.Name = "PIPE0_Address";
            this.PIPE0_Address.Size = new Size(142, 22);
            this.PIPE0_Address.TabIndex = 2;
            this.PIPE0_Address.TextChanged += new EventHandler(this.PIPE0_Address_TextChanged);

            this.PIPE0_ACK.AutoSize = true;
            this.PIPE0_ACK.Enabled = false;
            this.PIPE0_ACK.Location = new Point(102, 26);
            this.PIPE0_ACK.Name = "PIPE0_ACK";
            this.PIPE0_ACK.Size = new Size(135, 21);
            this.PIPE0_ACK.TabIndex = 1;
            this.PIPE0_ACK.Text = "Подтверждение";
            this.PIPE0_ACK.UseVisualStyleBackColor = true;

            this.PIPE0_Enable.AutoSize = true;
            this.PIPE0_Enable.Location = new Point(13, 26);
            this.PIPE0_Enable.Name = "PIPE0_Enable";
            this.PIPE0_Enable.Size = new Size(83, 21);
            this.PIPE0_Enable.TabIndex = 0;
            this.PIPE0_Enable.Text = "Канал 0";
            this.PIPE0_Enable.UseVisualStyleBackColor = true;
            this.PIPE0_Enable.CheckedChanged += new EventHandler(this.PIPE0_Enable_CheckedChanged);

            this.groupBox3.Controls.Add(this.checkBox5);
            this.groupBox3.Controls.Add(this.checkBox4);
            this.groupBox3.Controls.Add(this.checkBox3);
            this.groupBox3.Location = new Point(12, 72);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(439, 49);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Прерывания";

            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new Point(328, 21);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(104, 21);
            this.checkBox5.TabIndex = 2;
            this.checkBox5.Text = "Нет ответа";
            this.checkBox5.UseVisualStyleBackColor = true;

            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new Point(155, 21);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(167, 21);
            this.checkBox4.TabIndex = 1;
            this.checkBox4.Text = "Отправлены данные";
            this.checkBox4.UseVisualStyleBackColor = true;

            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(6, 21);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(143, 21);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "Приняты данные";
            this.checkBox3.UseVisualStyleBackColor = true;

            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Location = new Point(12, 321);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(191, 56);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Адрес передачи";

            this.textBox3.Location = new Point(13, 24);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(172, 22);
            this.textBox3.TabIndex = 0;

            this.groupBox5.Controls.Add(this.Retransmit_CNT);
            this.groupBox5.Controls.Add(this.Retransmit_Delay);
            this.groupBox5.Location = new Point(210, 321);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(241, 81);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Подтверждение приема";

            this.Retransmit_Delay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Retransmit_Delay.Items.AddRange(new object[] {
                "250+86 мкс",
                "500+86 мкс",
                "750+86 мкс",
                "1000+86 мкс",
                "1250+86 мкс",
                "1500+86 мкс",
                "1750+86 мкс",
                "2000+86 мкс",
                "2250+86 мкс",
                "2500+86 мкс",
                "2750+86 мкс",
                "3000+86 мкс",
                "3250+86 мкс",
                "3500+86 мкс",
                "3750+86 мкс",
                "4000+86 мкс"});
            this.Retransmit_Delay.Location = new Point(6, 21);
            this.Retransmit_Delay.Name = "Retransmit_Delay";
            this.Retransmit_Delay.Size = new Size(228, 24);
            this.Retransmit_Delay.TabIndex = 3;
            this.Retransmit_Delay.Tag = "3";

            this.Retransmit_CNT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Retransmit_CNT.Items.AddRange(new object[] {
                "Повторная попытка выключена",
                "Повторять 1 раз",
                "Повторять 2 раза",
                "Повторять 3 раза",
                "Повторять 4 раза",
                "Повторять 5 раз",
                "Повторять 6 раз",
                "Повторять 7 раз",
                "Повторять 8 раз",
                "Повторять 9 раз",
                "Повторять 10 раз",
                "Повторять 11 раз",
                "Повторять 12 раз",
                "Повторять 13 раз",
                "Повторять 14 раз",
                "Повторять 15 раз",
                ""});
            this.Retransmit_CNT.Location = new Point(6, 51);
            this.Retransmit_CNT.Name = "Retransmit_CNT";
            this.Retransmit_CNT.Size = new Size(228, 24);
            this.Retransmit_CNT.TabIndex = 4;
            this.Retransmit_CNT.Tag = "3";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(35, 438);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "Автор: Иван Сидоров";
            this.label1.Click += new EventHandler(this.label1_Click);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(35, 455);
            this.label2.Name = "label2";
            this.label2.Size = new Size(140, 17);
            this.label2.TabIndex = 13;
            this.label2.Text = "author@mail.example";
            this.label2.Click += new EventHandler(this.label2_Click);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(55, 473);
            this.label3.Name = "label3";
            this.label3.Size = new Size(106, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "skype: example.user";
            this.label3.Click += new EventHandler(this.label3_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(462, 499);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WizardForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NRF24L01 Wizard";
            this.Load += new EventHandler(this.WizardForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
