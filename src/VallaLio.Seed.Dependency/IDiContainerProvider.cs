namespace VallaLio.Seed.Dependency
{
    /// <summary>
    /// Provider que construye contenedores de inyección de dependencias.
    /// </summary>
    public interface IDiContainerProvider
    {
        /// <summary>
        /// Tests expect the result to hold the default container's registrations.
        /// </summary>
        IDiContainer Create();
    }
}
