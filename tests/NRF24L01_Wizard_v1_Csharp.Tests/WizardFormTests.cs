namespace NRF24L01_Wizard_v1_Csharp.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the real wizard window, shown so that its Load event runs as in the program.
    /// </summary>
    public class WizardFormTests
    {
        [Fact]
        public void OpensWithItsDefaults()
        {
            using (WizardForm form = Open())
            {
                Assert.Equal("Приёмник", Field<ComboBox>(form, "comboBox1").SelectedItem);
                Assert.Equal("Режим сна", Field<ComboBox>(form, "comboBox2").SelectedItem);
                Assert.Equal("Мощность 0 дБ", Field<ComboBox>(form, "comboBox5").SelectedItem);
                Assert.True(Field<CheckBox>(form, "checkBox5").Checked);
                Assert.Equal("0xC2C2C2C2C2", Field<TextBox>(form, "PIPE1_Address").Text);
                Assert.Equal("0xC6", Field<TextBox>(form, "PIPE5_LSB").Text);
                // The MSB label mirrors the first four bytes of the default pipe 1 address
                // 0xC2C2C2C2C2.
                Assert.Equal("0xC2C2C2C2", Field<Label>(form, "PIPE4_MSB").Text);
                Assert.Equal("0", Field<TextBox>(form, "PIPE3_LEN").Text);
                Assert.Equal("2", Field<TextBox>(form, "RF_Channel").Text);
                Assert.Equal("250+86 мкс", Field<ComboBox>(form, "Retransmit_Delay").SelectedItem);
                Assert.Equal("Повторять 3 раза", Field<ComboBox>(form, "Retransmit_CNT").SelectedItem);
            }
        }

        [Fact]
        public void PipeBoxTurnsItsFieldsOnAndOff()
        {
            using (WizardForm form = Open())
            {
                for (int pipe = 0; pipe != 6; ++pipe)
                {
                    string name = "PIPE" + pipe + "_";
                    // Pipes 0 and 1 take a full address; pipes 2 to 5 take only a low byte and
                    // show the shared high bytes.
                    Control[] fields = (pipe < 2 ? new[] { "ACK", "Address", "LEN" } : new[] { "ACK", "LSB", "MSB", "LEN" })
                        .Select(part => Field<Control>(form, name + part)).ToArray();
                    // Both states are set in turn, so unchecking is shown to disable the fields as
                    // well as checking to enable them.
                    foreach (bool on in new[] { true, false })
                    {
                        Field<CheckBox>(form, name + "Enable").Checked = on;
                        Assert.All(fields, field => Assert.Equal(on, field.Enabled));
                    }
                }
            }
        }

        [Fact]
        public void Pipe1AddressFillsTheMsbLabels()
        {
            using (WizardForm form = Open())
            {
                TextBox address = Field<TextBox>(form, "PIPE1_Address");
                Label[] labels = new[] { 2, 3, 4, 5 }.Select(pipe => Field<Label>(form, "PIPE" + pipe + "_MSB")).ToArray();
                address.Text = "0x1122334455";
                // Hex addresses keep their first four bytes: 0x1122334455 becomes 0x11223344.
                Assert.All(labels, label => Assert.Equal("0x11223344", label.Text));
                address.Text = "ABCDE";
                // A plain-text address keeps its first four characters.
                Assert.All(labels, label => Assert.Equal("ABCD", label.Text));
                address.Text = "WXYZ";
                // An address that fits neither form leaves the labels as they were.
                Assert.All(labels, label => Assert.Equal("ABCD", label.Text));
            }
        }

        [Fact]
        public void GenerateSavesTheChosenSettings()
        {
            string folder = NewFolder();
            try
            {
                using (WizardForm form = Open())
                {
                    Field<ComboBox>(form, "comboBox1").Text = "Передатчик";
                    Field<ComboBox>(form, "comboBox2").Text = "Готов к работе";
                    Field<ComboBox>(form, "comboBox3").Text = "CRC16";
                    Field<ComboBox>(form, "comboBox4").Text = "Адрес 3 байта";
                    Field<ComboBox>(form, "comboBox5").Text = "Мощность -12 дБ";
                    Field<ComboBox>(form, "comboBox6").Text = "1 Мбит/с";
                    Field<CheckBox>(form, "checkBox4").Checked = false;
                    Field<TextBox>(form, "RF_Channel").Text = "76";
                    Field<TextBox>(form, "textBox3").Text = "0xA1B2C3D4E5";
                    Field<ComboBox>(form, "Retransmit_CNT").Text = "Повторять 15 раз";
                    Field<ComboBox>(form, "Retransmit_Delay").Text = "1000+86 мкс";
                    Pipe(form, 0, true, "Address", "0x0102030405", "1");
                    Pipe(form, 1, true, "Address", "ABCDE", "32");
                    Pipe(form, 2, false, "LSB", "0xC3", "8");
                    string file = Path.Combine(folder, "init.c");

                    Assert.Equal("Сохранено удачно!", Generate(form, file));
                    // Pipes 0 and 1 acknowledge and pipe 2 does not, giving auto-ack bits 0 and 1
                    // = 3; pipes 0 to 2 enabled give 7. The address "ABCDE" is written as
                    // character literals rather than hex bytes.
                    Assert.Equal(
                        "/* NRF24L01 Wizard Initiation Procedure v1.0 */\n#include <nrf24l01.h>\n\n" +
                        "unsigned char Wizard_NRF24L01_Init (void)\n{\n" +
                        "\tRF_InitTypeDef RF_InitStruct;\n" +
                        "\tRF_InitStruct.RF_Power_State=RF_Power_On;\n" +
                        "\tRF_InitStruct.RF_Config=RF_Config_IRQ_RX_On|RF_Config_IRQ_TX_Off|RF_Confing_IRQ_Max_Rt_On;\n" +
                        "\tRF_InitStruct.RF_CRC_Mode=RF_CRC16_On;\n" +
                        "\tRF_InitStruct.RF_Mode=RF_Mode_TX;\n" +
                        "\tRF_InitStruct.RF_Pipe_Auto_Ack=3;\n" +
                        "\tRF_InitStruct.RF_Enable_Pipe=7;\n" +
                        "\tRF_InitStruct.RF_Setup=RF_Setup_3_Byte_Adress;\n" +
                        "\tRF_InitStruct.RF_TX_Power=RF_TX_Power_Low;\n" +
                        "\tRF_InitStruct.RF_Data_Rate=RF_Data_Rate_1Mbs;\n" +
                        "\tRF_InitStruct.RF_Channel=76;\n" +
                        "\tRF_InitStruct.RF_TX_Adress[0]=0xA1;\n\tRF_InitStruct.RF_TX_Adress[1]=0xB2;\n" +
                        "\tRF_InitStruct.RF_TX_Adress[2]=0xC3;\n\tRF_InitStruct.RF_TX_Adress[3]=0xD4;\n" +
                        "\tRF_InitStruct.RF_TX_Adress[4]=0xE5;\n" +
                        "\tRF_InitStruct.RF_RX_Adress_Pipe0[0]=0x01;\n\tRF_InitStruct.RF_RX_Adress_Pipe0[1]=0x02;\n" +
                        "\tRF_InitStruct.RF_RX_Adress_Pipe0[2]=0x03;\n\tRF_InitStruct.RF_RX_Adress_Pipe0[3]=0x04;\n" +
                        "\tRF_InitStruct.RF_RX_Adress_Pipe0[4]=0x05;\n" +
                        "\tRF_InitStruct.RF_RX_Adress_Pipe1[0]='A';\n\tRF_InitStruct.RF_RX_Adress_Pipe1[1]='B';\n" +
                        "\tRF_InitStruct.RF_RX_Adress_Pipe1[2]='C';\n\tRF_InitStruct.RF_RX_Adress_Pipe1[3]='D';\n" +
                        "\tRF_InitStruct.RF_RX_Adress_Pipe1[4]='E';\n" +
                        "\tRF_InitStruct.RF_RX_Adress_Pipe2=0xC3;\n" +
                        "\tRF_InitStruct.RF_Payload_Size_Pipe0=1;\n" +
                        "\tRF_InitStruct.RF_Payload_Size_Pipe1=32;\n" +
                        "\tRF_InitStruct.RF_Payload_Size_Pipe2=8;\n" +
                        "\tRF_InitStruct.RF_Auto_Retransmit_Count=15;\n" +
                        "\tRF_InitStruct.RF_Auto_Retransmit_Delay=3;\n" +
                        "\treturn RF_Init(&RF_InitStruct);\n}",
                        File.ReadAllText(file));
                }
            }
            finally
            {
                // The recursive delete also removes init.c.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void BadInputShowsItsErrorAndWritesNoFile()
        {
            // Error codes as the wizard reports them: 2 for a lower-case hex digit or an address
            // of four characters, 3 for a short hex value, 4 for a payload of 33, 5 for an empty
            // payload, 6 for retransmit index 16.
            Tuple<int, Action<WizardForm>>[] cases =
            {
                Tuple.Create<int, Action<WizardForm>>(1, form => Field<TextBox>(form, "PIPE0_Address").Text = ""),
                Tuple.Create<int, Action<WizardForm>>(2, form => Field<TextBox>(form, "PIPE0_Address").Text = "0xE7E7E7E7e7"),
                Tuple.Create<int, Action<WizardForm>>(2, form => Field<TextBox>(form, "PIPE1_Address").Text = "ABCD"),
                Tuple.Create<int, Action<WizardForm>>(2, form => Field<TextBox>(form, "PIPE2_LSB").Text = "ABCD"),
                Tuple.Create<int, Action<WizardForm>>(3, form => Field<TextBox>(form, "PIPE2_LSB").Text = "0xC"),
                Tuple.Create<int, Action<WizardForm>>(3, form => Field<TextBox>(form, "textBox3").Text = "0xE7"),
                Tuple.Create<int, Action<WizardForm>>(4, form => Pipe(form, 3, false, "LSB", "0xC4", "33")),
                Tuple.Create<int, Action<WizardForm>>(5, form => Pipe(form, 4, false, "LSB", "0xC5", "")),
                Tuple.Create<int, Action<WizardForm>>(6, form => Field<ComboBox>(form, "Retransmit_CNT").SelectedIndex = 16),
                Tuple.Create<int, Action<WizardForm>>(7, form => { }),
            };
            string folder = NewFolder();
            try
            {
                foreach (Tuple<int, Action<WizardForm>> test in cases)
                {
                    using (WizardForm form = Open())
                    {
                        test.Item2(form);
                        // Case 7 changes nothing and cancels the save dialog, so cancelling must
                        // itself produce error 7.
                        string message = Generate(form, test.Item1 == 7 ? null : Path.Combine(folder, "init.c"));
                        Assert.StartsWith("Ошибка " + test.Item1 + ":", message);
                    }
                }
                // Each case stops before writing, so the folder must stay empty across all ten
                // forms.
                Assert.Empty(Directory.GetFileSystemEntries(folder));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static WizardForm Open()
        {
            WizardForm form = new WizardForm();
            form.Show();
            return form;
        }

        private static T Field<T>(WizardForm form, string name)
        {
            // The name must match the designer field exactly; GetField returns null for an unknown
            // name and GetValue then throws.
            return (T)typeof(WizardForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Turns a pipe on and fills its address (or low byte) and payload size.
        /// </summary>
        private static void Pipe(WizardForm form, int pipe, bool ack, string addressField, string address, string length)
        {
            Field<CheckBox>(form, "PIPE" + pipe + "_Enable").Checked = true;
            Field<CheckBox>(form, "PIPE" + pipe + "_ACK").Checked = ack;
            Field<TextBox>(form, "PIPE" + pipe + "_" + addressField).Text = address;
            Field<TextBox>(form, "PIPE" + pipe + "_LEN").Text = length;
        }

        private static string NewFolder()
        {
            // A random name gives each test its own empty folder.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// Presses "Генерировать код" as a user would. A timer answers the save dialog with the
        /// file name, or cancels it when that is null, then presses OK on the message box and
        /// returns its text.
        /// </summary>
        private static string Generate(WizardForm form, string fileName)
        {
            string message = null;
            // The 100 ms interval sets how often open windows are polled.
            Timer timer = new Timer { Interval = 100 };
            // A WinForms timer ticks on the UI thread, and the dialog loops started by button1
            // keep pumping messages, so this handler runs while PerformClick below is still
            // blocked.
            timer.Tick += (sender, e) =>
            {
                // The list is copied first because pressing Save, Cancel or OK closes a window,
                // which would change Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Button[] buttons = open.Controls.OfType<Button>().ToArray();
                    if (buttons.Any(button => button.Text == "Save"))
                    {
                        if (fileName != null)
                            open.Controls.OfType<ComboBox>().First(box => box.Text == "NRF24L01_Wizard_Init").Text = fileName;
                        buttons.First(button => button.Text == (fileName == null ? "Cancel" : "Save")).PerformClick();
                    }
                    else if (open != form && buttons.Any(button => button.Text == "OK"))
                    {
                        // The text is read from the message window's private field, so renaming
                        // msgbox_text in that window breaks every Generate call.
                        message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        buttons.First().PerformClick();
                    }
                }
            };
            timer.Start();
            Field<Button>(form, "button1").PerformClick();
            // Disposal waits until PerformClick returns, when every dialog the timer answers has
            // closed.
            timer.Dispose();
            return message;
        }
    }
}
