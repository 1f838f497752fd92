using System;
using System.Reflection;
using System.Windows.Forms;

namespace flower
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // InitializeComponent must run first, because it creates the labels assigned here.
            this.Text = String.Format("{0} のバージョン情報", AssemblyProduct);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("バージョン {0}", AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
        }

        #region アセンブリ属性アクセサー

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // The assembly must carry the attribute, since the cast result is dereferenced
                // directly.
                return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                return ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute))).Copyright;
            }
        }
        #endregion
    }
}
