namespace QuasaVan
{
    /// <summary>
    /// Znaczniki wezlow drzewa opcji (Tag w MainTree_Load).
    /// </summary>
    public enum TreeEnum : int
    {
        Root, Device, Personalize, User, Group, Sms,
        Events, Keys, KeyA, KeyB, KeyC, KeyD,
        Inputs, Input1, Input2, Input3, Input4,
        SmsControl, Sms1, Sms2, Sms3, Sms4, Sms5, Sms6,
        Clip, Outputs, Horn, Out2, Out3, Out4
    }

    public enum KeyEnum { PA, PB, PC, PD }

    public enum InputEnum { Inp1, Inp2, Inp3, Inp4 }

    public enum SmsControlEnum { Sms1, Sms2, Sms3, Sms4, Sms5, Sms6 }

    /// <summary>
    /// Out1 to wyjscie syreny; wezel "Wyjście 1" drzewa niesie Out2.
    /// </summary>
    public enum OutputEnum { Out1, Out2, Out3, Out4 }

    /// <summary>
    /// Retransmisja SMS-ow z numerow spoza listy uzytkownikow.
    /// </summary>
    public enum RetransmEnum { Off, FirstUser, AllUsers }
}
