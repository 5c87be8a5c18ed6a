/*
 * Every test builds a fresh TreeRunner, opens one node by its exact title and drives the dialog
 * through private control fields in the callback. Numbered controls map to the config array one
 * lower: textBoxName2 to Users[1], textBoxSms16 to SmsText[15], textBoxName8 to HornMode[7]. Typed
 * Polish letters come back Latin in the stored text. The callback runs inside the modal dialog, so
 * its assertions fail the test after the dialog closes.
 */
using System.Windows.Forms;
using Xunit;
using static QuasaVan.Tests.TreeRunner;

namespace QuasaVan.Tests
{
    /// <summary>
    /// One test a node of the tree: fill its dialog, press OK, and find the edit in the
    /// configuration and the " *" in the caption.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void DeviceSetsRetransmission()
        {
            // Disposing the runner closes the tree window, so the next test's timer finds no
            // leftover forms.
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgSolmeTecSettings>("Sterownik", d =>
                {
                    // Index 2 of the retransmission list is expected to store
                    // RetransmEnum.AllUsers, so the item order and the enum must stay aligned.
                    Get<ComboBox>(d, "comboBoxRetransm").SelectedIndex = 2;
                    Press(d, "buttonOK");
                });
                Assert.Equal(RetransmEnum.AllUsers, r.Config.Retransm);
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void UsersKeepNameAndPhoneAndShowThemOnReopen()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgUsers>("Użytkownicy", d =>
                {
                    // The padding and Polish letters let the assertion below show the stored name
                    // is both trimmed and converted to "Lucja Zak".
                    Get<TextBox>(d, "textBoxName2").Text = " Łucja Żak ";
                    Get<TextBox>(d, "textBoxPhone2").Text = "+48600100200";
                    Press(d, "buttonOK");
                });
                Assert.Equal("Lucja Zak", r.Config.Users[1].Name);
                Assert.Equal("+48600100200", r.Config.Users[1].Phone);
                Assert.EndsWith(" *", r.Tree.Text);
                // A second open reads the dialog back from the configuration, and Cancel closes it
                // without another edit.
                r.Open<DlgUsers>("Użytkownicy", d =>
                {
                    Assert.Equal("+48600100200", Get<TextBox>(d, "textBoxPhone2").Text);
                    Press(d, "buttonCancel");
                });
            }
        }

        [Fact]
        public void GroupsKeepNameAndMembersChosenByUserName()
        {
            using (TreeRunner r = new TreeRunner())
            {
                // Set before Open because the member list takes its items from user names when the
                // dialog opens, so item 2 must then read "Ewa".
                r.Config.Users[2].Name = "Ewa";
                r.Open<DlgGroups>("Grupy", d =>
                {
                    CheckedListBox members = Get<CheckedListBox>(d, "checkedListBoxMembers4");
                    Assert.Equal("Ewa", members.Items[2]);
                    // Checking item 2 is expected to set only Members[2] among group 4's eight
                    // flags.
                    members.SetItemChecked(2, true);
                    Get<TextBox>(d, "textBoxName4").Text = "Sąsiedzi";
                    Press(d, "buttonOK");
                });
                Assert.Equal("Sasiedzi", r.Config.Groups[3].Name);
                Assert.Equal(new[] { false, false, true, false, false, false, false, false }, r.Config.Groups[3].Members);
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void SmsTextsAreKept()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgSms>("SMS-y zdefiniowane", d =>
                {
                    // The sixteenth text box is kept in SmsText[15] as "Wlamanie!".
                    Get<TextBox>(d, "textBoxSms16").Text = "Włamanie!";
                    Press(d, "buttonOK");
                });
                Assert.Equal("Wlamanie!", r.Config.SmsText[15].Text);
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void KeyEventIsKeptForTheSelectedKey()
        {
            using (TreeRunner r = new TreeRunner())
            {
                // Filling the first SMS text makes combo item 1 read "1. Pomoc". With this text
                // empty, the same choice is refused in RuleTests.
                r.Config.SmsText[0].Text = "Pomoc";
                r.Open<DlgKeysParam>("Przycisk B", d =>
                {
                    Assert.Equal("Przycisk B", Get<Label>(d, "label1").Text);
                    Assert.Equal("1. Pomoc", Get<ComboBox>(d, "comboBoxSms").Items[1]);
                    Get<ComboBox>(d, "comboBoxSms").SelectedIndex = 1;
                    Get<ComboBox>(d, "comboBoxGroup").SelectedIndex = 2;
                    Get<ComboBox>(d, "comboBoxHorn").SelectedIndex = 8;
                    Press(d, "buttonOK");
                });
                // "Przycisk B" is the second key, so Keys[1] holds the three combo indices as they
                // were chosen: 1, 2 and 8.
                EventItem key = r.Config.Keys[1];
                Assert.Equal(new[] { 1, 2, 8 }, new[] { key.Sms, key.Group, key.Horn });
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void InputEventIsKeptForTheSelectedInput()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgInputsParam>("Wejście 3", d =>
                {
                    Assert.Equal("Wejście 3", Get<Label>(d, "label1").Text);
                    Get<ComboBox>(d, "comboBoxSms").SelectedIndex = 16;
                    Get<ComboBox>(d, "comboBoxGroup").SelectedIndex = 4;
                    Press(d, "buttonOK");
                });
                EventItem input = r.Config.Inputs[2];
                // Horn was not touched and stays 0. Keys[2] is checked to show that input 3's edit
                // does not reach the key array at the same index.
                Assert.Equal(new[] { 16, 4, 0 }, new[] { input.Sms, input.Group, input.Horn });
                Assert.Equal(0, r.Config.Keys[2].Sms);
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void ControlSmsIsKeptForTheSelectedSms()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgSmsControlParam>("SMS sterujący 4", d =>
                {
                    Get<TextBox>(d, "textBoxText").Text = "WYŁĄCZ";
                    Get<ComboBox>(d, "comboBoxOutput").SelectedIndex = 3;
                    Get<CheckBox>(d, "checkBoxOn").Checked = false;
                    Press(d, "buttonOK");
                });
                SmsControlItem sms = r.Config.SmsControl[3];
                // "WYŁĄCZ" is stored as "WYLACZ", and output index 3 is stored as OutputEnum.Out4.
                Assert.Equal("WYLACZ", sms.Text);
                Assert.Equal(OutputEnum.Out4, sms.Output);
                Assert.False(sms.On);
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void ClipKeepsGroupAndOutput()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgClipParam>("CLIP sterujący", d =>
                {
                    Get<ComboBox>(d, "comboBoxGroup").SelectedIndex = 3;
                    Get<ComboBox>(d, "comboBoxOutput").SelectedIndex = 0;
                    Press(d, "buttonOK");
                });
                // The group is kept as the raw index 3, while output index 0 becomes
                // OutputEnum.Out1.
                Assert.Equal(3, r.Config.Clip.Group);
                Assert.Equal(OutputEnum.Out1, r.Config.Clip.Output);
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void HornModesAreKept()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgHornMode>("Syrena", d =>
                {
                    Get<TextBox>(d, "textBoxName8").Text = "Pożar";
                    Get<NumericUpDown>(d, "numericUpDownTon8").Value = 5;
                    Get<NumericUpDown>(d, "numericUpDownX8").Value = 1800;
                    Press(d, "buttonOK");
                });
                HornModeItem mode = r.Config.HornMode[7];
                Assert.Equal("Pozar", mode.Name);
                // Ton 5 and Tx 1800 come from the spinners. Toff was not touched and is expected
                // to stay 1.
                Assert.Equal(new ushort[] { 5, 1, 1800 }, new[] { mode.Ton, mode.Toff, mode.Tx });
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }

        [Fact]
        public void OutputNodeEditsTheOutputItCarries()
        {
            using (TreeRunner r = new TreeRunner())
            {
                r.Open<DlgOutputParam>("Wyjście 1", d =>
                {
                    Assert.Equal("Wyjście 1", Get<Label>(d, "label1").Text);
                    Get<TextBox>(d, "textBoxName").Text = "Brama";
                    Get<NumericUpDown>(d, "numericUpDownTime").Value = 90;
                    Press(d, "buttonOK");
                });
                // The node titled "Wyjście 1" edits Outputs[Out2], not Outputs[0], which keeps its
                // name "Syrena". The node carries its output and does not take it from its title
                // number.
                Assert.Equal("Brama", r.Config.Outputs[(int)OutputEnum.Out2].Name);
                Assert.Equal(90, r.Config.Outputs[(int)OutputEnum.Out2].Time);
                Assert.Equal("Syrena", r.Config.Outputs[0].Name);
                Assert.EndsWith(" *", r.Tree.Text);
            }
        }
    }
}
