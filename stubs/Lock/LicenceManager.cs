// Stand-in for the toolkit's native licence manager: it knows no product, takes unlock strings without
// reading them, and refuses every licence check.
namespace IXLAVIK.Inventor.Lock
{
    public partial class SoLicensesInfo
    {
        static unsafe void* s_nativeInstance;

        static unsafe void* unmanaged_GetInstance()
        {
            if (s_nativeInstance == null) s_nativeInstance = NativeStandIn.New();
            return s_nativeInstance;
        }

        static unsafe sbyte* unmanaged_GetVersion() { return null; }

        static float unmanaged_GetLicensingVersionNumber() { return 0f; }

        static unsafe uint unmanaged_GetProductCount(void* info) { return 0; }

        static unsafe void* unmanaged_GetLicensedProductByIndex(void* info, uint index) { return null; }

        static unsafe void* unmanaged_GetLicensedProduct(void* info, SoLicensedProduct.SbProduct product) { return null; }

        /// <summary>Always a refusal (negative), with no explanation.</summary>
        static unsafe int unmanaged_Check(sbyte* productName, float version, sbyte* licenseString, bool printWarning, sbyte** licenseInfo)
        {
            *licenseInfo = null;
            return -1;
        }
    }

    public sealed partial class SoLockManager
    {
        static unsafe void unmanaged_SetUnlockString(sbyte* unlockString) { }

        static unsafe void unmanaged_AppendUnlockString(sbyte* unlockString) { }
    }
}
