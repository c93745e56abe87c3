using System;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Edits the comments of a target report: issue [I].
    /// </summary>
    public class FormComments : Form
    {
        public FormComments()
        {
            throw new NotImplementedException("[I] FormComments");
        }

        public string Comments
        {
            get { throw new NotImplementedException("[I] FormComments"); }
            set { throw new NotImplementedException("[I] FormComments"); }
        }
    }
}
