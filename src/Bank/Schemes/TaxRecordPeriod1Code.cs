namespace Konverter.Bank.Schemes
{
    /// <summary>
    /// <para>XML Schema type '<c>TaxRecordPeriod1Code</c>', locator is
    /// '<c>urn:iso:std:iso:20022:tech:xsd:camt.053.001.02:TaxRecordPeriod1Code</c>' -
    /// <c>/home/dev/C#/Konverter2024/200_Iso_letoltes_tisztitas_nyertesek/urn-iso-std-iso-20022-tech-xsd-camt.053.001.02.xsd</c>
    /// (line 209, position 3).</para>
    /// <para>RecordPeriod.
    /// </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:camt.053.001.02")]
    public enum TaxRecordPeriod1Code {
        
        /// <remarks/>
        MM01,
        
        /// <remarks/>
        MM02,
        
        /// <remarks/>
        MM03,
        
        /// <remarks/>
        MM04,
        
        /// <remarks/>
        MM05,
        
        /// <remarks/>
        MM06,
        
        /// <remarks/>
        MM07,
        
        /// <remarks/>
        MM08,
        
        /// <remarks/>
        MM09,
        
        /// <remarks/>
        MM10,
        
        /// <remarks/>
        MM11,
        
        /// <remarks/>
        MM12,
        
        /// <remarks/>
        QTR1,
        
        /// <remarks/>
        QTR2,
        
        /// <remarks/>
        QTR3,
        
        /// <remarks/>
        QTR4,
        
        /// <remarks/>
        HLF1,
        
        /// <remarks/>
        HLF2,
    }
}
