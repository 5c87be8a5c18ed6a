/*
 * Checks the validation each dialog applies before accepting OK, shows that Cancel discards edits,
 * and pins PolConvert, Crypto and crc16System to fixed results. Each validation case runs in its
 * own TreeRunner through Check.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static QuasaVan.Tests.TreeRunner;

namespace QuasaVan.Tests
{
    /// <summary>
    /// The rules the dialogs rest on: the checks, Anuluj, the Polish letters, Crypto and the CRC.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Each failing check warns, keeps its dialog open and leaves the configuration untouched.
        /// </summary>
        [Fact]
        public void FailedCheckKeepsDialogOpenAndConfigUntouched()
        {
            // The phone "600-100" is refused, so the third user keeps the empty phone of a new
            // configuration.
            Check<DlgUsers>("Użytkownicy", d => Get<TextBox>(d, "textBoxPhone3").Text = "600-100", c => c.Users[2].Phone, "");
            Check<DlgGroups>("Grupy", d => Get<TextBox>(d, "textBoxName2").Text = "  ", c => c.Groups[1].Name, "Grupa 2");
            // SmsText[0] is empty in a new configuration, and choosing it for a key is refused
            // here.
            Check<DlgKeysParam>("Przycisk A", d => Get<ComboBox>(d, "comboBoxSms").SelectedIndex = 1, c => c.Keys[0].Sms, 0);
            Check<DlgSmsControlParam>("SMS sterujący 1", d => Get<TextBox>(d, "textBoxText").Text = " ", c => c.SmsControl[0].Text, "");
            // Node "Wyjście 3" is checked against Outputs[3] and its default name "Wyjscie 3".
            Check<DlgOutputParam>("Wyjście 3", d => Get<TextBox>(d, "textBoxName").Text = "", c => c.Outputs[3].Name, "Wyjscie 3");
            Check<DlgHornMode>("Syrena", d => Get<TextBox>(d, "textBoxName1").Text = "", c => c.HornMode[0].Name, "Tryb 1");
        }

        /// <summary>
        /// Spoil sets one control to a bad value, field reads the matching config value, and before
        /// is its value in a new configuration.
        /// </summary>
        private static void Check<T>(string node, Action<T> spoil, Func<SolmeTecConfig, object> field, object before) where T : Form
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<T>(node, d =>
                {
                    spoil(d);
                    Press(d, "buttonOK");
                    // Still visible after OK means the check refused to close the dialog. Cancel
                    // then closes it so ShowDialog can return.
                    Assert.True(d.Visible);
                    Press(d, "buttonCancel");
                });
                // Exactly one warning is expected: the timer counts and closes each message box it
                // finds.
                Assert.Equal(1, r.MessageBoxes);
                Assert.Equal(before, field(r.Config));
                // "Dokument" without " *" means the tree was not marked as modified.
                Assert.Equal("Dokument", r.Tree.Text);
            }
        }

        [Fact]
        public void CancelChangesNothing()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgSms>("SMS-y zdefiniowane", d =>
                {
                    Get<TextBox>(d, "textBoxSms1").Text = "Alarm";
                    Press(d, "buttonCancel");
                });
                Assert.Equal("", r.Config.SmsText[0].Text);
                Assert.Equal("Dokument", r.Tree.Text);
            }
        }

        [Fact]
        public void PolishLettersBecomeLatin()
        {
            Assert.Equal("Zazolc gesla jazn ACELNOSZZ 1+?", PolConvert.Convert("Zażółć gęślą jaźń ĄĆĘŁŃÓŚŹŻ 1+?"));
        }

        [Fact]
        public void CryptoIsAes128CbcInHex()
        {
            byte[] key = { 0x01, 0x72, 0x0C, 0x56, 0x66, 0xc7, 0xc5, 0x96, 0xc2, 0xcb, 0x05, 0xEF, 0x6F, 0xfc, 0x20, 0x11 };
            byte[] iv = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
            Crypto crypto = new Crypto(key, iv, 16);
            // "Ala ma kota" is 11 bytes, which pads to one 16-byte block, written as 32 upper-case
            // hex digits.
            Assert.Equal("EAD98443EE287F0F657072599B52F7E5", crypto.Encrypt("Ala ma kota"));
            // The round trip shows that Polish letters survive Encrypt and Decrypt.
            Assert.Equal("Zażółć gęślą jaźń, długi tekst", crypto.Decrypt(crypto.Encrypt("Zażółć gęślą jaźń, długi tekst")));
        }

        [Fact]
        public void Crc16IsXmodemOverStartToEndIndex()
        {
            byte[] data = Encoding.ASCII.GetBytes("xx123456789");
            Assert.Equal(0x31C3, crc16System.crc16(Encoding.ASCII.GetBytes("123456789"), 9, 0));
            // The same nine digits, read from index 2 up to, but not including, index 11, give the
            // same CRC as the bare digits.
            Assert.Equal(0x31C3, crc16System.crc16(data, 11, 2));
            // An empty range from 2 to 2 returns 0.
            Assert.Equal(0, crc16System.crc16(data, 2, 2));
        }
    }
}
