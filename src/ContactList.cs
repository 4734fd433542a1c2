/*
 * Keeps Contact objects in a CollectionBase list, with typed indexing and adding; reads cast each
 * stored item back to Contact.
 */
using System.Collections;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace MIRITRO
{
    public class ContactList : CollectionBase
    {
        public Contact this[int index]
        {
            get { return (Contact)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Contact value)
        {
            return List.Add(value);
        }
    }
}
