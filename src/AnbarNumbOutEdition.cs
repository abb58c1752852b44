namespace CYVELIN
{
    /// <summary>
    /// The count of one goods-out line, opened from AnbarNumboOut with the line's id alone. It is
    /// AnbarNumbOutEdition2, which AnbarNumbOutMg opens with the line's parent record as well;
    /// here the parent is 0, and anbar_numb_out_sp finds it from the line (@idtot).
    /// </summary>
    public class AnbarNumbOutEdition : AnbarNumbOutEdition2
    {
        public AnbarNumbOutEdition(int id) : base(id, 0)
        {
            Name = "AnbarNumbOutEdition";
        }
    }
}
