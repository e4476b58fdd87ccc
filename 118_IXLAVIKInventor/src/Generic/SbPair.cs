/*
 * Holds two values of independent types as a mutable, serializable pair, built either from two
 * values or by copying another pair.
 */
using System;

namespace IXLAVIK.Inventor.Generic
{
    [Serializable]
    public class SbPair<T1, T2>
    {
        private T1 m_first;

        private T2 m_second;

        public T1 First
        {
            get
            {
                return m_first;
            }
            set
            {
                m_first = value;
            }
        }

        public T2 Second
        {
            get
            {
                return m_second;
            }
            set
            {
                m_second = value;
            }
        }

        /// <summary>
        /// Copies only the two stored values, so reference-type members stay shared with the source
        /// pair; passing null throws NullReferenceException.
        /// </summary>
        public SbPair(SbPair<T1, T2> pair)
        {
            m_first = pair.First;
            m_second = pair.Second;
        }

        public SbPair(T1 first, T2 second)
        {
            m_first = first;
            m_second = second;
        }
    }
}
