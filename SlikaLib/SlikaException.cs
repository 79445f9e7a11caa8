/*
 * Exception for this library that carries a message and, optionally, the exception that caused it.
 */
using System;

namespace SlikaLib
{
    class SlikaException : Exception
    {
        public SlikaException(string poruka) : base(poruka) { }
        public SlikaException(string poruka, Exception innerException) : base(poruka, innerException) { }
    }
}
