namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
}
