/*
 * Marks an assembly with one identifier string, read back unchanged through the Sha1id property.
 */
using System;
namespace IXLAVIK.Inventor
{
    [AttributeUsage(AttributeTargets.Assembly)]
    sealed class Sha1idAttribute : Attribute
    {
        readonly string _sha1Id;

        public Sha1idAttribute(string sha1Id)
        {
            // Stored as passed, with no validation.
            this._sha1Id = sha1Id;
        }

        public string Sha1id
        {
            get { return this._sha1Id; }
        }
    } 
}
