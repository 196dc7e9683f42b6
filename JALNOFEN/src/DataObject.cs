/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace JALNOFEN
{
    public class DataObject
    {

        public DataObject()
        {

        }
    }
}
