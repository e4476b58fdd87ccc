namespace IXLAVIK.Inventor.Devices {
    public abstract partial class SoInteropBufferObject {
        private static bool classInitialized;
    }
}
