/*
 * Supplies a fixed list of standard values for string properties edited through
 * TypeDescriptor-based editors such as a PropertyGrid. The list starts with null and is followed
 * by seven resource strings loaded once into static fields.
 */
using System.Text;
using Valdator.Ixdevik.Model;
using System.ComponentModel;
using Valdator.Drawing;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

internal sealed class StringValueConverter : StringConverter
 {
     public static readonly string OptionOne   = ResourceStringLoader.GetString(12664204);
     public static readonly string OptionTwo   = ResourceStringLoader.GetString(12664210);
     public static readonly string OptionThree = ResourceStringLoader.GetString(12664217);
     /// <summary>
     /// OptionFour and OptionSix use the same resource ids as the non-null choices of
     /// FireClassProperty.
     /// </summary>
     public static readonly string OptionFour  = ResourceStringLoader.GetString(12664172);
     public static readonly string OptionFive  = ResourceStringLoader.GetString(12664178);
     public static readonly string OptionSix   = ResourceStringLoader.GetString(12664184);
     public static readonly string OptionSeven = ResourceStringLoader.GetString(12664142);

     /// <summary>
     /// Returning true makes editors offer the list from GetStandardValues.
     /// </summary>
     public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

     /// <summary>
     /// GetStandardValuesExclusive is not overridden, so the base StringConverter reports the list
     /// as non-exclusive and free text stays allowed. The leading null entry lets a user clear the
     /// value.
     /// </summary>
     public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
     {
         return new TypeConverter.StandardValuesCollection(new string[]
                                                               {
                                                                   null!,
                                                                   OptionOne,
                                                                   OptionTwo,
                                                                   OptionThree,
                                                                   OptionFour,
                                                                   OptionFive,
                                                                   OptionSix,
                                                                   OptionSeven
                                                               });
     }
 }
