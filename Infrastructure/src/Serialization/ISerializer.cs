/*
 * Loads an object of a given type from a path, or saves one there.
 */
using System;

namespace Infrastructure.Serialization
{
    public interface ISerializer
    {
        object ReadObject(string path, Type type);
        void WriteObject(string path, object obj);
    }
}
