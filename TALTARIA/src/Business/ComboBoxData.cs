namespace TALTARIA.Business
{
    /// <summary>An entry of a bound ComboBox: the text shown and the code it stands for.</summary>
    public class ComboBoxData
    {
        public string displayMember { get; set; }
        public string valueMember { get; set; }
    }
}
