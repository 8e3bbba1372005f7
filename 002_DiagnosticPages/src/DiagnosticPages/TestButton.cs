using Velvirel.Rennoria;

namespace DiagnosticPages
{
    /// <summary>
    /// A task-item button whose click runs the action its page gives it: open a page, start a
    /// Windows tool, or test a category. The pages name its caption, description, image and
    /// action in several ways; each name forwards to one member.
    /// </summary>
    internal class TestButton : ActionButton
    {
        /// <summary>
        /// What a click does; nothing when no page set it.
        /// </summary>
        public TestHelpers.ButtonAction Action { get; set; }

        public CoreStrings.StringIDs TitleStringId { get => TitleId; set => TitleId = value; }
        public CoreStrings.StringIDs caption { get => TitleId; set => TitleId = value; }
        public CoreStrings.StringIDs Label { get => TitleId; set => TitleId = value; }
        public CoreStrings.StringIDs ButtonTextStringId { get => DescriptionId; set => DescriptionId = value; }
        public CoreStrings.StringIDs desc { get => DescriptionId; set => DescriptionId = value; }
        public CoreStrings.StringIDs Hint { get => DescriptionId; set => DescriptionId = value; }
        public System.Drawing.Image ButtonImage { get => MainImage; set => MainImage = value; }
        public TestHelpers.ButtonAction ClickAction { get => Action; set => Action = value; }
        public TestHelpers.ButtonAction toExecute { get => Action; set => Action = value; }
        public TestHelpers.ButtonAction Target { get => Action; set => Action = value; }
        /// <summary>
        /// A text-only button shows the texts it is given instead of translated ones.
        /// </summary>
        public bool TextOnly { get => UseCustomStrings; set => UseCustomStrings = value; }

        protected override void OnTaskItemClick(System.EventArgs e)
        {
            base.OnTaskItemClick(e);
            if (Action != null)
            {
                Action.Run();
            }
        }
    }
}
