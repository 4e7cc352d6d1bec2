namespace WriteProtectPlugin
{
    //single option of the dataset
    public class OptionName
    {
        public OptionName(string name)
        {
            Name = name;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
