/*
 * Lists service-center checkpoints from the settings and, for a chosen car, ranks them by distance
 * from its last known position and shows the nearest on the Autograph map. Each Autograph call
 * first checks that the API is initialized; failures are reported through onErrorMessage, and only
 * when a handler is attached.
 */
using System;
using System.Linq;
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;
using System.IO;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic;

namespace IxtaRia.DXWinApp.PresentationModels
{
		public class ServiceCenterPM : PresentationModel<object>
		{
				#region Публичные члены
				
				private Car _currentCar;
				
				public Car CurrentCar 
				{
						get { return _currentCar; }
						set
						{
								_currentCar = value;
								// The notification name is "CarChange", not "CurrentCar", so
								// listeners must match that string.
								NotifyPropertyChanged( "CarChange" );
						}
				}

				public bool HightlightFistRow { get; set; }

				#endregion

				#region Публичные методы

				public void LoadServiceCenterList ()
				{
						// Rows are anonymous objects with Address, Name, Lat and Lng; this list is
						// unsorted, so the first row is not highlighted.
						Items = SettingsManager.Settings.CheckPointList
									.Select(p => new {Address = p.Description, p.Name, p.Location.Lat, p.Location.Lng})
									.ToArray();
                        HightlightFistRow = false;
				}



		public void SearchNearServiceCenter(Car car)
		{
			CurrentCar = car;
			SearchNearServiceCenter();
		}


				public void SearchNearServiceCenter ()
				{
						if ( !AutographApi.IsInitialize )
						{
								if ( onErrorMessage != null )
										onErrorMessage( this, new MessageEventArgs( "Автограф не инициализирован" ) );
								return;
						}

						// With no car or no last position the method returns silently and leaves
						// Items unchanged.
						if ( CurrentCar != null )
						{
								var lastPosition = AutographApi.GetLastLocation( CurrentCar.CarDevice );
								if ( lastPosition != null )
								{
										// The distance is divided by 1000, so 2500 becomes 2.5;
										// ascending order puts the nearest checkpoint first, which
										// is the row highlighted and shown on the map.
										var points = SettingsManager.Settings.CheckPointList
														.Select( p => new
														{
																Address = p.Description,
																p.Name,
																p.Location.Lat,
																p.Location.Lng,
																Distance = lastPosition.DistanceTo( p.Location ) / 1000
														} )
														.OrderBy( p => p.Distance )
														.ToArray();

										Items = points;

                                        HightlightFistRow = true;
										var pointNearest = points.FirstOrDefault();
										if ( pointNearest != null )
										{
												ShowAddressOnMap( pointNearest.Address );
										}
								}
						}
				}

				public void ShowAddressOnMap ( string address )
				{
						if ( !AutographApi.IsInitialize )
						{
								if ( onErrorMessage != null )
										onErrorMessage( this, new MessageEventArgs( "Автограф не инициализирован" ) );
								return;
						}

						string name = Path.GetFileNameWithoutExtension( SettingsManager.Settings.CheckPointFilePath );
						// Only the first two comma-separated parts are used: "A, B, C" passes "A"
						// and " B", leading space kept; fewer than two parts is an error.
						var addresses = address.Split( new char[] { ',' } );
						if ( addresses.Length < 2 )
						{
								if ( onErrorMessage != null )
										onErrorMessage( this, new MessageEventArgs( "Адрес точки введён неправильно!" ) );
								return;
						}
						// Any exception from the map call becomes a not-found message.
						try
						{
								AutographApi.ShowAddresses( name, addresses[ 0 ], addresses[ 1 ] );
						}
						catch ( Exception )
						{
								if ( onErrorMessage != null )
										onErrorMessage( this, new MessageEventArgs( "Адрес точки не найден, проверте адресную базу в АвтоГРАФе." ) );
								return;
						}
				}

				#endregion

				#region Работа с событиями

				public event EventHandler<MessageEventArgs> onErrorMessage;

				#endregion

		}
}
