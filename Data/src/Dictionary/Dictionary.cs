using System;

namespace CalviRo.Data.Dictionary
{
    /// <summary>
    /// Klasa reprezentująca słownik z nazwą, wartością i tagiem.
    /// </summary>
    public class Dictionary
    {
        /// <summary>
        /// This holds the curve label, which is shown through DisplayMember and later used as the
        /// lookup key.
        /// </summary>
        public string Name { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// This carries the raw curve tag, which the approximation form casts to ChartCurve.
        /// </summary>
        public Object Tag { get; set; }

        /// <summary>
        /// The number a list of Dictionaries binds as its value, such as an enum's value.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The text a list of Dictionaries binds as its value, such as an enum member's name.
        /// </summary>
        public string Description { get; set; }

        public Dictionary(string key, string value, Object tag)
        {
            this.Name = key;
            this.Value = value;
            this.Tag = tag;
        }

        public Dictionary()
        {
        }
    }
}
