/*
 * Holds a one-byte index paired with a text description, both readable and writable through
 * properties.
 */
namespace IxraRo.Common
{
    internal class LookupItem
    {
        private byte _index;
        private string _description;

        /// <summary>
        /// Leaves index at 0 and Description null until they are set.
        /// </summary>
        public LookupItem()
        {
        }

        internal LookupItem(byte index, string description)
        {
            this.index = index;
            Description = description;
        }

        public byte index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
