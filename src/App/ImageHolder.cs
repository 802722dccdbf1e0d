/*
 * Holds one byte array behind a get/set property that neither checks nor copies it. The backing
 * field is hidden from debugger variable windows.
 */
using System.Diagnostics;

namespace App
{
    public sealed class ImageHolder
    {
        public byte[] FileImage
        {
            get
            {
                return this.fileImage;
            }
            set
            {
                this.fileImage = value;
            }
        }

        public ImageHolder()
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] fileImage;
    }
}
