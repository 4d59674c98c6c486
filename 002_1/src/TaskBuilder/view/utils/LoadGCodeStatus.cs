/*
 * Status codes: isOk is 0, the others distinct single bits 1, 2, 4, 8.
 */
using TaskBuilder.model;

namespace TaskBuilder.view.utils
{
    public enum LoadGCodeStatus
    {
        isOk = 0x00,
        isOutOfMemory = 0x01,
        isEmptyLayers = 0x02,
        isFileBlocked = 0x04,
        isEmpty = 0x08
    }
}
