namespace VallaLio.Seed.Dependency
{
    /// <summary>
    /// Contenedor de inyección de dependencias.
    /// </summary>
    public interface IDiContainer
    {
        TSearchedType Resolve<TSearchedType>();

        /// <summary>
        /// Adds the named scope's registrations, which tests expect to override the defaults.
        /// </summary>
        void AddScope(string scope);
    }
}
