using System;
using System.Xml.Serialization;
using JaltaVan.Tools;

namespace JaltaVan.Core
{
	/// <summary>
	/// Summary description for Extension. Extensions are generic name-value pairs that can be added
	/// to entries.
	/// </summary>
	[Serializable]
    public sealed class Extension
	{
        /// <summary>
        /// Owner and Secure are not serialized, so after loading they must be restored before Name
        /// or Value decrypt anything.
        /// </summary>
        [XmlIgnore]
        public ExtensionCollection Owner;
        [XmlIgnore]
        public bool Secure;

        private string name = string.Empty;
        /// <summary>
		/// Gets or sets the name of this peice of extension data.
		/// </summary>
        [XmlAttribute("name")]
		public string Name
		{
			get
			{
                // While the journal is saving the getter returns the stored ciphertext, so
                // serialization writes encrypted text rather than the plain name.
                if (Owner != null && Secure && !Owner.journal.Saving)
                {
                    return Cryptography.DecryptData(name, Owner.journal.Password);
                }
                else
				{
                    return this.name;
				}
			}
			set
			{
				// Comparing against the decrypted Name means assigning the same text does not mark
				// the journal changed.
				if (Owner != null && value != Name)
					Owner.journal.Changed = true;
                // Secure must be set and Owner attached before assigning, otherwise the text is
                // stored unencrypted and later decrypted as if it were ciphertext.
                if (Secure && Owner != null)
                {
                    name = Cryptography.Encrypt(value, Owner.journal.Password);
                }
                else
                {
                    this.name = value;
                }
			}
		}

        private string val = string.Empty;
        /// <summary>
		/// Gets or sets the text value of this extension.
		/// </summary>
        [XmlText]
        public string Value
		{
			get
			{
                if (Owner != null && Secure && !Owner.journal.Saving)
                {
                    return Cryptography.DecryptData(val, Owner.journal.Password);
                }
                else
                {
                    return this.val;
                }
			}
			set
			{
                if (Owner != null && value != Value)
                    Owner.journal.Changed = true;
                if (Secure && Owner != null)
                {
                    val = Cryptography.Encrypt(value, Owner.journal.Password);
                }
                else
                {
                    val = value;
                }
            }
        }

        /// <summary>
        /// Returns true if the Name or Value of the extension contains any of the search terms.
        /// </summary>
        /// <param name="searchArgs">The search arguments.</param>
        /// <returns>true for a match. false for no match.</returns>
        public bool Search(SearchArguments searchArgs)
        {
            // Only Name and Value are lowercased, so search terms are expected to be lowercase
            // already; an empty Values list never matches.
            foreach (string s in searchArgs.Values)
                if (this.Name.ToLower().Contains(s) || this.Value.ToLower().Contains(s))
                    return true;
            return false;
        }
	}
}
