using System.Windows.Controls;

namespace Uninstall.Model
{
    /// <summary>
    /// A question of the survey page; its answer control is shown under it while it is checked.
    /// </summary>
    public class QuestionModel : ModelBase
    {
        public int Index { get; set; }
        public UserControl Control { get; set; }
        public string GroupName { get; set; }

        public QuestionModel(string key, int index) : base(key)
        {
            Index = index;
            GroupName = "RB";
        }
    }
}
