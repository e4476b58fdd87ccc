/*
 * Wraps a data type code and maps each code to its .NET element type through a static table built
 * once; an implicit conversion exposes the raw code as a UInt32.
 */
using System;
using System.Collections.Generic;

namespace IXLAVIK.Inventor
{
    /// Supported Data Types.
    public partial struct SbDataType
    {
        /// <summary>
        /// Codes 3, 7, 8 and 9 are unused gaps; UNKNOWN is 65535.
        /// </summary>
        public enum DataTypes : int
        {
            // unsigned integer types
            UNSIGNED_BYTE	= 0,
            UNSIGNED_SHORT	= 1,
            UNSIGNED_INT32	= 2,
            // signed integer types
            SIGNED_BYTE	    = 4,
            SIGNED_SHORT	= 5,
            SIGNED_INT32	= 6,
            // real types
            FLOAT	        = 10,
            DOUBLE	        = 11,
            UNKNOWN         = 65535
        }

        public SbDataType(DataTypes type)
        {
            m_type = type;
        }

        public static implicit operator UInt32(SbDataType dataType)
        {
            // FLOAT converts to 10u and UNKNOWN to 65535u.
            return (uint)dataType.m_type;
        }

        static private Dictionary<SbDataType.DataTypes, Type> s_dataTypes;

        static SbDataType()
        {
            // Called before the table is filled, inside the type initializer.
            Module1.bxr();
            s_dataTypes = new Dictionary<DataTypes, Type>();
            // corresponding types
            s_dataTypes.Add(DataTypes.UNSIGNED_BYTE,    typeof(byte));
            s_dataTypes.Add(DataTypes.UNSIGNED_SHORT,   typeof(UInt16));
            s_dataTypes.Add(DataTypes.UNSIGNED_INT32,   typeof(UInt32));
            s_dataTypes.Add(DataTypes.SIGNED_BYTE,      typeof(SByte));
            s_dataTypes.Add(DataTypes.SIGNED_SHORT,     typeof(Int16));
            s_dataTypes.Add(DataTypes.SIGNED_INT32,     typeof(Int32));
            s_dataTypes.Add(DataTypes.FLOAT,            typeof(float));
            s_dataTypes.Add(DataTypes.DOUBLE,           typeof(double));
            // UNKNOWN is present but maps to null, so SystemType returns null for it instead of
            // throwing.
            s_dataTypes.Add(DataTypes.UNKNOWN,          null);
        }
        public System.Type SystemType
        {
            // A key outside the nine entries, such as (DataTypes)3, makes the indexer throw
            // KeyNotFoundException.
            get { return s_dataTypes[Type]; }
        }

        // only attribute
        private DataTypes m_type;
    }
}
