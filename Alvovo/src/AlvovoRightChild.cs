namespace Alvovo
{
    /// <summary>
    /// 右侧G键面板: G7 to G12 of the current mode.
    /// </summary>
    public class AlvovoRightChild : AlvovoGKeyChild
    {
        public AlvovoRightChild()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.firstKey = 7;
            this.InitializeKeys("AlvovoRightChild");
        }
    }
}
