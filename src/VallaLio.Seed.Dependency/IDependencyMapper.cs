namespace VallaLio.Seed.Dependency
{
    /// <summary>
    /// Mapeador de dependencias.
    /// </summary>
    public interface IDependencyMapper
    {
        /// <summary>
        /// The Unity implementation throws when the type cannot be resolved.
        /// </summary>
        TSearchedType Resolve<TSearchedType>();
    }
}
