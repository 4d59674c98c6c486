using System.Windows.Forms;

namespace TaskBuilder.view
{
    /// <summary>
    /// Форма-тень затемняет свой экрана для отображения полупрозрачной панели параметров слайсинга.
    /// Формат затемнения не масштабируется на весь экран для затемнения главного окна,
    /// а только для центральной области рабочего пространства. В противном случае рисуется все 3D окно
    /// и это затратно по ресурсам в Windows7.
    /// </summary>
    public partial class STLSliceShadow : Form
    {
        /// <summary>
        /// Starts borderless at zero size with manual placement, so the owner must set Location and
        /// Height.
        /// </summary>
        public STLSliceShadow()
        {
            InitializeComponent();
        }
    }
}
