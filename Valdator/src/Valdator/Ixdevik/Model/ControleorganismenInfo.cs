/*
 * Holds a list of Controleorganisme entries, written by XmlSerializer as a ControleOrganismen
 * element; the getter-only list is filled in place when read.
 */
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
   public class ControleOrganismenInfo
   {
      List<Controleorganisme> m_controleOrganismen = [];

      [XmlArray(ElementName ="ControleOrganismen")]
      public List<Controleorganisme> ControleOrganismen
      {
         get
         {
            return m_controleOrganismen;
         }
      }
   }

   public class Controleorganisme : Bedrijf
   {
      public Controleorganisme() { }
   }

}
