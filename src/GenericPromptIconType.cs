/*
 * Lists icons a generic prompt can show, with NONE as zero.
 */
using UnityEngine;

public enum GenericPromptIconType
{
    NONE,
    GENERIC,
    DOC,
    BANKER
}
