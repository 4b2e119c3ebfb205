/*
 * XML root element named list, in no namespace, wrapping a single listB_Hspinfo record exposed
 * through the b_Hspinfo property over a private field.
 */
using System.Xml.Serialization;

namespace DorsaRia
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class list
    {

        private listB_Hspinfo b_HspinfoField;

        public listB_Hspinfo b_Hspinfo
        {
            get
            {
                return this.b_HspinfoField;
            }
            set
            {
                this.b_HspinfoField = value;
            }
        }
    }
}
