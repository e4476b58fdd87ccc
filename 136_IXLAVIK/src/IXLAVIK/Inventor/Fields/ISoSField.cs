namespace IXLAVIK.Inventor.Fields
{
    /// <summary>
    /// A single-value field holding a value of type T.
    /// </summary>
    public interface ISoSField<T>
    {
    }
}
