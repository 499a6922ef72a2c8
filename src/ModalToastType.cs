public enum ModalToastType
{
    // Do not reorder! These values are serialized.
    FIRST_STEPS,
    BANDIT_LOOT,
    STAY_ALERT,
    TRAPPING,
    CORK_SHOT,
    CUE_BELLS,
    BANK_ON_IT,
    NEW_OUTFIT,
    GOOD_LOOKS,
    QR_03
}
