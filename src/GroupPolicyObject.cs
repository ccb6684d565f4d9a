/*
 * Editable row for one FilterGroup found in a file: the source group's name and SID, the
 * destination name and SID to write in their place, and the file it came from.
 */
namespace CS.ZalmeTo.ILTEditor
{
    public class GroupPolicyObject
    {
        public string DisplayName { get; set; }
        public string SourceNameOfGroup { get; set; }
        public string SourceSidOfGroup { get; set; }
        public string DestinationNameOfGroup { get; set; }
        public string DestinationSidOfGroup { get; set; }
        public string FilePath { get; set; }
        public string Path { get; set; }
        public string FromPath { get; set; }
        public string ShortFilePath { get; set; }
    }
}
