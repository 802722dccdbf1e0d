namespace App
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), DebuggerNonUserCode]
    internal sealed class ImageResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal ImageResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (!(object.ReferenceEquals(resourceMan, null)))
                        return resourceMan;
                ResourceManager resourceManager = new ResourceManager(StringPool.GetString(12675), typeof(ImageResources).Assembly);
                resourceMan = resourceManager;
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => resourceCulture;
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap CloseSolution_16x
        {
            get
            {
                object obj = ImageResources.ResourceManager.GetObject(StringPool.GetString(12682), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap CopyToClipboard_16x
        {
            get
            {
                object obj = ImageResources.ResourceManager.GetObject(StringPool.GetString(12717), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap EditTableRow_16x
        {
            get
            {
                object obj = ImageResources.ResourceManager.GetObject(StringPool.GetString(12756), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ExportTableToFile_16x
        {
            get
            {
                object obj = ImageResources.ResourceManager.GetObject(StringPool.GetString(12789), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Output_16x
        {
            get
            {
                object obj = ImageResources.ResourceManager.GetObject(StringPool.GetString(12832), resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Settings_16x
        {
            get
            {
                object obj = ImageResources.ResourceManager.GetObject(StringPool.GetString(12853), resourceCulture);
                return (Bitmap)obj;
            }
        }
    }
}
