namespace VallaLio.Seed.Dependency
{
    /// <summary>
    /// Factoría de mapeadores de dependencias.
    /// </summary>
    public interface IDependencyMapperFactory
    {
        IDependencyMapper Create();

        /// <summary>
        /// Scope names a configured container; Create() uses the unnamed one.
        /// </summary>
        IDependencyMapper Create(string scope);
    }
}
