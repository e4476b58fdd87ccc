namespace IXLAVIK.Inventor.Fields
{
    /// <summary>
    /// A multiple-value field holding values of type T.
    /// </summary>
    public interface ISoMField<T>
    {
    }
}
