namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// Course types (TipoCorso) of the ICRIC attendance declaration that are told apart when a
    /// course is read back. The values are the ucInfoCorso.Tipo codes set in ucICRICF (1 asilo
    /// nido, 2 scuola infanzia, 3 centro ambulatoriale, 4 centro di formazione, 5 to 7 the
    /// secondary-school years).
    /// </summary>
    public enum CategoriaICRIC
    {
        ScuolaSecondoGrado1 = 5,
        ScuolaSecondoGrado2 = 6,
        ScuolaSecondoGrado3 = 7
    }
}
