/*
 * An empty data contract for the editor's settings; serializing it writes an element with no
 * members.
 */
using System.Runtime.Serialization;

namespace Plugin.SEM.Model.Project
{
    [DataContract]
    public class SemAppSettings
    {
    }
}
