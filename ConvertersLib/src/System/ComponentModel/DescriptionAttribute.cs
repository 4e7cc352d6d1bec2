using System;

namespace System.ComponentModel
{
    /// <summary>
    /// Atrbut opaowy dla wyliczen (enum)
    /// Daje mozliwosc znalesienia opisu wyliczenia o okreslonej wartosci
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple=false)]
    public class DescriptionAttribute : Attribute
    {
        /// <summary>
        /// Opis wyliczenia
        /// </summary>
        public string Description
        {
            get { return val; }
        }
        private string val = String.Empty;

        /// <summary>
        /// Tworzy nowa instancje DescriptionAttribute
        /// </summary>
        /// <param name="description">
        /// Opis wyliczenia
        /// </param>
        public DescriptionAttribute(string description)
        {
            this.val = description;
        }
    }
}
