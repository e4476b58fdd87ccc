namespace IXLAVIK.Inventor
{
    public partial struct SbDataType
    {
        /// <summary>
        /// The type this value names.
        /// </summary>
        public DataTypes Type
        {
            get { return m_type; }
        }

        /// <summary>
        /// True for the signed and unsigned integer types.
        /// </summary>
        public bool IsInteger
        {
            get { return m_type != DataTypes.FLOAT && m_type != DataTypes.DOUBLE && m_type != DataTypes.UNKNOWN; }
        }
    }
}
