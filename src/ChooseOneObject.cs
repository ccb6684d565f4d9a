/*
 * One name and SID pair listed as a choice by ChooseOneForm, set only through the constructor.
 */
namespace CS.ZalmeTo.ILTEditor
{
    public class ChooseOneObject
    {
        public ChooseOneObject(string name, string sid)
        {
            Name = name;
            Sid = sid;
        }

        public string Name { get; private set; }
        public string Sid { get; private set; }
    }
}
