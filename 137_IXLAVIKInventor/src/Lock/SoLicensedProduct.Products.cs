namespace IXLAVIK.Inventor.Lock
{
    public partial class SoLicensedProduct
    {
        /// <summary>
        /// The licensed products, as GetProduct and SoLicensesInfo.GetLicensedProduct name them.
        /// </summary>
        public enum SbProducts
        {
        }

        /// <summary>
        /// The native side's product enumeration; its values match SbProducts.
        /// </summary>
        internal enum SbProduct
        {
        }
    }
}
