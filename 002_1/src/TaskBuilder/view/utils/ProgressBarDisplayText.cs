/*
 * Progress bar text mode: Percentage (0) or CustomText (1).
 */
namespace TaskBuilder.view.utils
{
    public enum ProgressBarDisplayText
    {
        Percentage,
        CustomText
    }
}
