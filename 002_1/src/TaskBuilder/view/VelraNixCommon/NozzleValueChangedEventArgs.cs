/*
 * Pairs a nozzle index with an untyped value in two public fields.
 */
namespace TaskBuilder.view.VelraNixCommon
{
    public class NozzleValueChangedEventArgs
    {
        public int NozzleIndex;
        public object Value;
    }
}
