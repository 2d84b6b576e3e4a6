namespace ContractorsControl.Properties
{
    /// <summary>
    /// Строго типизированный класс ресурсов: изображения пунктов контекстного меню дерева
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Кэшированный экземпляр ResourceManager для этого класса
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ContractorsControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Add
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Add"); }
        }

        internal static global::System.Drawing.Bitmap Clear
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Clear"); }
        }

        internal static global::System.Drawing.Bitmap Delete
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete"); }
        }

        internal static global::System.Drawing.Bitmap Cut
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cut"); }
        }

        internal static global::System.Drawing.Bitmap Copy
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Copy"); }
        }

        internal static global::System.Drawing.Bitmap Paste
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Paste"); }
        }
    }
}
