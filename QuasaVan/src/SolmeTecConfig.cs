using System.Collections.Generic;

namespace QuasaVan
{
    /// <summary>
    /// Configuration document of the device. The constructor fills every list with its fixed count
    /// of default entries, so each dialog opens filled. Item numbers held in Sms, Group and Horn
    /// count from 1; 0 means none ("Brak").
    /// </summary>
    public class SolmeTecConfig
    {
        public RetransmEnum Retransm = RetransmEnum.Off;
        public List<HornModeItem> HornMode = new List<HornModeItem>();
        public List<SmsTextItem> SmsText = new List<SmsTextItem>();
        public List<UserItem> Users = new List<UserItem>();
        public List<GroupItem> Groups = new List<GroupItem>();
        public List<EventItem> Keys = new List<EventItem>();
        public List<EventItem> Inputs = new List<EventItem>();
        public List<SmsControlItem> SmsControl = new List<SmsControlItem>();
        public ClipItem Clip = new ClipItem();
        public List<OutputItem> Outputs = new List<OutputItem>();

        public SolmeTecConfig()
        {
            for (int i = 1; i <= 8; i++)
            {
                HornMode.Add(new HornModeItem { Name = "Tryb " + i, Ton = 1, Toff = 1, Tx = 10 });
                Users.Add(new UserItem { Name = "Uzytkownik " + i, Phone = "" });
            }
            for (int i = 1; i <= 16; i++)
                SmsText.Add(new SmsTextItem { Text = "" });
            for (int i = 1; i <= 4; i++)
            {
                Groups.Add(new GroupItem { Name = "Grupa " + i, Members = new bool[8] });
                Keys.Add(new EventItem());
                Inputs.Add(new EventItem());
                Outputs.Add(new OutputItem { Name = i == 1 ? "Syrena" : "Wyjscie " + (i - 1) });
            }
            for (int i = 1; i <= 6; i++)
                SmsControl.Add(new SmsControlItem { Text = "", Output = OutputEnum.Out2, On = true });
        }
    }

    public class HornModeItem
    {
        public string Name;
        public ushort Ton, Toff, Tx;
    }

    public class SmsTextItem
    {
        public string Text;
    }

    public class UserItem
    {
        public string Name, Phone;
    }

    public class GroupItem
    {
        public string Name;
        /// <summary>One flag per user, index as in Users.</summary>
        public bool[] Members;
    }

    /// <summary>
    /// A key press or input activation sends predefined SMS Sms to group Group and sounds horn mode Horn.
    /// </summary>
    public class EventItem
    {
        public int Sms, Group, Horn;
    }

    public class SmsControlItem
    {
        public string Text;
        public OutputEnum Output;
        public bool On;
    }

    /// <summary>
    /// A call from a member of Group toggles Output.
    /// </summary>
    public class ClipItem
    {
        public int Group;
        public OutputEnum Output = OutputEnum.Out2;
    }

    public class OutputItem
    {
        public string Name;
        /// <summary>Seconds the output stays on; 0 until switched off.</summary>
        public ushort Time;
    }
}
