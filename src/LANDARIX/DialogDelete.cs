namespace LANDARIX
{
    /// <summary>Lets the user pick a saved file of the given kinds (extensions) in a folder (the robot's) to delete.</summary>
    public partial class DialogDelete : DialogLoad
    {
        public DialogDelete()
        {
            this.label1.Text = "削除するファイルを選択";
            this.btnOK.Text = "削除";
            this.Name = "DialogDelete";
            this.Text = "削除";
        }
    }
}
