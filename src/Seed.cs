static class Seed
{
    /// <summary>
    /// A fixed starting value, so any sequence drawn from it repeats across runs.
    /// </summary>
    internal static uint RandomSeed = 1234;
}
