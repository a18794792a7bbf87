namespace EdgeBlender
{
    /// <summary>
    /// Parameterless notification with no payload.
    /// </summary>
    public delegate void userEvent();
}
