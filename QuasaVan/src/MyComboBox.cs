/*
 * Pairs a display name with a RetransmEnum value.
 */
using SystemData = System.Data;

namespace QuasaVan
{
    public class MyComboBox
    {
        public RetransmEnum Id { get; set; }

        public string Name { get; set; }

        public MyComboBox This { get; private set; }

        public MyComboBox()
        {
        }

        public MyComboBox(string name, RetransmEnum id)
        {
            this.Id = id;
            this.Name = name;
            // This is set only by this constructor, so it stays null after the parameterless one.
            this.This = this;
        }
    }
}
