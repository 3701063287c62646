namespace Alvovo
{
    /// <summary>
    /// 左侧G键面板: G1 to G6 of the current mode.
    /// </summary>
    public class AlvovoLeftChild : AlvovoGKeyChild
    {
        public AlvovoLeftChild()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.firstKey = 1;
            this.InitializeKeys("AlvovoLeftChild");
        }
    }
}
