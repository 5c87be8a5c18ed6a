namespace QuasaVan
{
    /// <summary>
    /// Zdarzenie wejscia: SMS do grupy i tryb syreny. Okno przycisku, ktore edytuje Inputs
    /// zamiast Keys.
    /// </summary>
    public class DlgInputsParam : DlgKeysParam
    {
        private InputEnum m_Input;

        /// <summary>
        /// Wejscie, ktorego zdarzenie jest edytowane
        /// </summary>
        public InputEnum Input
        {
            get { return m_Input; }
            set { m_Input = value; }
        }

        protected override EventItem Event
        {
            get { return Config.Inputs[(int)m_Input]; }
        }

        protected override string Caption
        {
            get { return "Wejście " + ((int)m_Input + 1); }
        }

        protected override string Description
        {
            get { return "Zdarzenie po aktywacji wejścia"; }
        }
    }
}
