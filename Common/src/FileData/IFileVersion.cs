/*
 * Declares the version and creation date a file header carries.
 */
using System;

namespace Common.FileData
{
    interface IFileVersion
    {        
        Version FileVersion { get; set; }

        DateTime CreationDate { get; set; }
    }
}
