/*
 * Holds one model entry's settings (enable flag, base model, name, frequency limits, step, IF
 * frequency and channel count) and maps each one to an XML element under a Model root for
 * XmlSerializer.
 */
using System.Xml;
using System.Xml.Serialization;

namespace CylaTo.Licenses
{
    [XmlRoot("Model")]
    public class Model
    {
        private bool _enabled;
        [XmlElement("Enabled")]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        private string _baseModel;
        [XmlElement("BaseModel")]
        public string BaseModel
        {
            get { return _baseModel; }
            set { _baseModel = value; }
        }
        private string _name;
        [XmlElement("Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private decimal _minFreq;
        [XmlElement("MinFreq")]
        public decimal MinFreq
        {
            get { return _minFreq; }
            set { _minFreq = value; }
        }
        private decimal _maxFreq;
        [XmlElement("MaxFreq")]
        public decimal MaxFreq
        {
            get { return _maxFreq; }
            set { _maxFreq = value; }
        }
        private decimal _step;
        [XmlElement("Step")]
        public decimal Step
        {
            get { return _step; }
            set { _step = value; }
        }
        private decimal _ifFreq;
        /// <summary>
        /// XML element names are case-sensitive, so this value is read and written as lowercase
        /// ifFreq, unlike the elements around it.
        /// </summary>
        [XmlElement("ifFreq")]
        public decimal ifFreq
        {
            get { return _ifFreq; }
            set { _ifFreq = value; }
        }
        private int _maxCH;
        [XmlElement("MaxCH")]
        public int MaxCH
        {
            get { return _maxCH; }
            set { _maxCH = value; }
        }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. It creates the object here and
        /// then fills each property through its setter.
        /// </summary>
        public Model() { }
        /// <summary>
        /// Arguments go straight into the backing fields with no range checks, so a MinFreq above
        /// MaxFreq or a zero Step is kept exactly as passed.
        /// </summary>
        public Model(bool Enable, string BaseModel, string Name, decimal MinFreq, decimal MaxFreq, decimal Step, decimal ifFreq, int MaxCH)
        {
            _enabled = Enable;
            _baseModel = BaseModel;
            _name = Name;
            _minFreq = MinFreq;
            _maxFreq = MaxFreq;
            _step = Step;
            _ifFreq = ifFreq;
            _maxCH = MaxCH;
        }
    }
}
