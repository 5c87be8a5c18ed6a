using System.Text;

namespace QuasaVan
{
    /// <summary>
    /// Zamiana polskich liter na lacinskie, zeby nazwy i SMS-y miescily sie w alfabecie SMS urzadzenia.
    /// </summary>
    public static class PolConvert
    {
        private const string Polish = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        private const string Latin = "acelnoszzACELNOSZZ";

        public static string Convert(string text)
        {
            StringBuilder sb = new StringBuilder(text);
            for (int i = 0; i < sb.Length; i++)
            {
                int index = Polish.IndexOf(sb[i]);
                if (index >= 0)
                    sb[i] = Latin[index];
            }
            return sb.ToString();
        }
    }
}
