using UnityEngine;

/// <summary>
/// Holds per-note state only; the class has no methods.
/// </summary>
public class Nota : MonoBehaviour {
    // Variáveis de controle das notas que estão na tela
    public int qNota;
    public int acertada;
    public int acertRastro;
    public float rastroAnt;
    public int rastroQtd;

    // Variáveis para a SuperPrecisão
    public int notaSP;
    public int notaSPab;
    public int notaSPseq;
    public int status;
}
