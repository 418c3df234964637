/// <summary>
/// Rows of the level-introduction panel (Mapa.textUMenijuObjasnjenLevel): the title, then rows 1 to 9.
/// </summary>
public enum ELEMENTI_OBJASNJENLEVEL_PODNIVOA
{
    Naslov,
    PrviRed,
    DrugiRed,
    TreciRed,
    CetvrtiRed,
    PetiRed,
    SestiRed,
    SedmiRed,
    OsmiRed,
    DevetiRed
}
