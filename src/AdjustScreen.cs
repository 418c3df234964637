using UnityEngine;

/// <summary>
/// Keeps the last known screen size; UpdateData reports whether it changed since the last call.
/// </summary>
public class AdjustScreen : MonoBehaviour
{
    private int sirinaEkrana;
    private int visinaEkrana;

    public void InicijalizujPodatke()
    {
        sirinaEkrana = Screen.width;
        visinaEkrana = Screen.height;
    }

    public bool UpdateData()
    {
        bool promenjeno = sirinaEkrana != Screen.width || visinaEkrana != Screen.height;

        sirinaEkrana = Screen.width;
        visinaEkrana = Screen.height;

        return promenjeno;
    }

    public int VratiSirinuEkrana()
    {
        return sirinaEkrana;
    }

    public int VratiVisinuEkrana()
    {
        return visinaEkrana;
    }
}
