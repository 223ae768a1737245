// Stand-in for the native engine: the dunning letter, its error list and the dunning letter session
// (assignment and the error list's accessors), each one line over NativeStore, the field named
// after the accessor. Their destructors are in Destructors.cs, their scalar deleting destructors in
// src/Module1.7.cs.

internal partial class Module1
{
    /// <summary>
    /// DunningLetter assignment.
    /// </summary>
    internal static unsafe void iwl(priravio.DunningLetter* self, priravio.DunningLetter* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// DunningLetterErrorList assignment.
    /// </summary>
    internal static unsafe void isp(priravio.DunningLetterErrorList* self, priravio.DunningLetterErrorList* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// DunningLetterSession assignment.
    /// </summary>
    internal static unsafe void izm(priravio.DunningLetterSession* self, priravio.DunningLetterSession* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// DunningLetterErrorList HasCountry.
    /// </summary>
    internal static unsafe bool ivx(priravio.DunningLetterErrorList* self) => NativeStore.Has(self, "Country");

    /// <summary>
    /// DunningLetterErrorList GetMessage.
    /// </summary>
    internal static unsafe com.priravio.accounting.dunningletter.DunningLetterErrorMessageEnum ivz(priravio.DunningLetterErrorList* self) => NativeStore.Get<com.priravio.accounting.dunningletter.DunningLetterErrorMessageEnum>(self, "Message");
}
