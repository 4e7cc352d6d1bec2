/*
 * Event arguments that carry only a flag saying whether the changed data is valid.
 */
namespace InterfacesLib
{

    public class DataChangedEventArgs : System.EventArgs
    {
        public bool DataValid { get; set;}
    }
}
