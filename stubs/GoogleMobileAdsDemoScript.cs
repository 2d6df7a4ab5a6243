//sustituto del script de anuncios intersticiales de Google Mobile Ads: no muestra anuncios reales
using UnityEngine;

public class GoogleMobileAdsDemoScript : MyAppManager {

	bool loaded;
	public int shownInterstitials;

	void Start()
	{
		googleMobileAdsDemoScript = this;
		RequestInterstitial();
	}

	//metodo que carga un anuncio
	public void RequestInterstitial()
	{
		loaded = true;
	}

	//metodo que muestra el anuncio cargado
	public void ShowInterstitial()
	{
		if(loaded)
		{
			loaded = false;
			shownInterstitials = shownInterstitials + 1;
			System.Console.WriteLine("anuncio intersticial mostrado");
		}
	}
}
