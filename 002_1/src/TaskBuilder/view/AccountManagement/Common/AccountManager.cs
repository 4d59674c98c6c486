/*
 * Wraps a set of WebAPI clients for a desktop application's cloud account: login, registration,
 * password change, customer hardware data, usage events, cloud material profiles, release
 * downloads and polls. Most async methods run their request inside Task.Run, catch WebException
 * and other exceptions, and report a WebApiConnectionResult instead of throwing. Session state
 * lives in AccountContext, whose token is attached as an "EAC" cookie to the relevant client
 * before each request. _lock guards that context together with the cookie and event send
 * deadlines, while _lockVer guards the version strings. A WinForms timer drives a repeating ping
 * cycle, and Dispose saves queued events to disk and stops that timer.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using System.Configuration;
using NLog;
using WebApi.WebApi.Echo;
using WebApi.WebApi.UserAccounts;
using WebApi.WebApi.UserAccounts.DataContracts;
using WebApi.WebApi.Registration;
using WebApi.WebApi.Registration.DataContracts;
using WebApi.WebApi.CustomerData;
using WebApi.WebApi.CustomerData.DataContracts;
using WebApi.WebApi.CloudMaterialProfile;
using WebApi.WebApi.CloudMaterialProfile.DataContracts;
using WebApi.WebApi.CustomerPublishFiles;
using WebApi.WebApi.CustomerPublishFiles.DataContracts;
using WebApi.WebApi.Common;
using TaskBuilder.view.utils;
using WebApi.WebApi.CustomerPolling;
using WebApi.WebApi.CustomerPolling.DataContracts;
using WebApi.WebApi.CustomerMetric;
using WebApi.WebApi.CustomerMetric.DataContracts;
using TaskBuilder.view.AccountManagement.EventTypes;

namespace TaskBuilder.view.AccountManagement.Common
{
    public class AccountManager : IDisposable
    {
        #region Делегаты и События

        //============================================================================================================================
        //                                          Делегаты и События
        //============================================================================================================================
        public event EventHandler<EchoResult> PingPongResult;

        #endregion
        //============================================================================================================================
        //                                          Константы
        //============================================================================================================================
        private static readonly TimeSpan CookieSetPeriod = new TimeSpan(hours: 1, minutes: 0, seconds: 0); // Период смены и актуализации cookie
        /// <summary>
        /// After any batch send attempt, or a check that finds the queue empty, the next periodic
        /// send is pushed this far ahead; the 50-event threshold in IsEventsSendTime can bring a
        /// send forward.
        /// </summary>
        private static readonly TimeSpan EventsSendPeriod = new TimeSpan(hours: 1, minutes: 0, seconds: 0); // Период отправки событий
        /// <summary>
        /// Milliseconds between receiving one ping result and starting the next, used as the
        /// WinForms timer interval; 60000 ms is one minute.
        /// </summary>
        private static readonly int PingPongPeriod = 60000; //Период Ping-Pong для определения наличия соединения
        /// <summary>
        /// Read from app settings on every access, so the clients built in the constructor and each
        /// cookie URI lookup use the configured address, falling back to the built-in one when the
        /// key is absent.
        /// </summary>
        private static string ServerAddress => ConfigurationManager.AppSettings["WebApiServerAddress"] ?? "https://cloud.example"; // Адрес сервера WebAPI
        /// <summary>
        /// Domain given to every EAC cookie added before a request; it has to match the server host
        /// for the cookie container to send the cookie with requests to ServerAddress.
        /// </summary>
        private static string CookieDomain => ConfigurationManager.AppSettings["WebApiCookieDomain"] ?? ".cloud.example"; // Домен cookie сервера
        /// <summary>
        /// Sent to the server in SetCustomerDataAsync, parsed into IntVersionPX, and the initial
        /// VersionPX that is compared with the version recorded by the previous run.
        /// </summary>
        private const string PrintoformerFullVersion = "1.1.52"; // Текущая версия ПО
        //============================================================================================================================
        //                                          Переменные
        //============================================================================================================================

        // Таймер для Ping-Pong
        System.Windows.Forms.Timer pingPongTimer;

        // WebAPI Instances
        EchoApiClient echoApiClient;
        /// <summary>
        /// Each client is bound to ServerAddress at construction and keeps its own CookieContainer,
        /// which is why the token cookie is added to the specific client used by each call rather
        /// than once for all.
        /// </summary>
        RegistrationApiClient regApiClient;
        UserAccountsApiClient accountsApiClient;
        CustomerDataApiClient customerApiClient;
        CloudMaterialProfileApiClient cloudProfileApiClient;
        CustomerPublishFilesApiClient customerPublishFilesApiClient;
        CustomerPollingApiClient customerPollingApiClient;
        CustomerMetricApiClient customerMetricApiClient;

        /// <summary>
        /// Local queue of usage events, loaded from disk in the constructor, drained by
        /// AddEventListAsync and written back to disk in Dispose.
        /// </summary>
        EventsStorage eventsStorage;

        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose call does nothing.
        /// </summary>
        private bool disposedValue;



        /// <summary>
        /// Guards AccountContext, AccountActivated and the two send deadlines, which are written
        /// from worker threads inside Task.Run and read from the caller's thread.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Separate lock for VersionPX and PreviousVersionPX, so version checks do not wait on
        /// account updates holding _lock.
        /// </summary>
        private readonly object _lockVer = new object();
        /// <summary>
        /// MinValue makes IsCookieSetTime true on the first check, so the token is revalidated
        /// right after start; SetCookieAsync and AuthorizeAsync move it an hour ahead, and
        /// DeAuthorizeAsync resets it to MinValue.
        /// </summary>
        private DateTime nextCookieSetTime { get; set; } = DateTime.MinValue;
        /// <summary>
        /// MinValue makes the first IsEventsSendTime check pass its time test; it moves an hour
        /// ahead after each send attempt or an empty-queue check.
        /// </summary>
        private DateTime nextEventsSendTime { get; set; } = DateTime.MinValue;

        public Guid SystemID { get; private set; } = Guid.Empty;
        /// <summary>
        /// Built once from OSVersionInfo when the instance is created, in the form "Name Edition
        /// Bits (VersionString)", and sent with the customer data.
        /// </summary>
        public string VersionOS { get; private set; } = string.Format("{0} {1} {2} ({3})", OSVersionInfo.Name, OSVersionInfo.Edition, OSVersionInfo.OSBits, OSVersionInfo.VersionString);
        /// <summary>
        /// Version recorded by the previous run, passed in through the constructor; a value
        /// different from VersionPX means customer data is due to be sent again.
        /// </summary>
        public string PreviousVersionPX { get; private set; } = string.Empty;
        public string VersionPX { get; private set; } = PrintoformerFullVersion;
        /// <summary>
        /// Packs the dotted version into one integer as 10000 × first + 1000 × second + third; for
        /// 1.1.52 that is 10000 + 1000 + 52 = 11052. int.Parse throws if a part is not numeric,
        /// which would fail construction.
        /// </summary>
        public int IntVersionPX { get; } = 10000 * int.Parse(PrintoformerFullVersion.Split('.')[0]) +
                                            1000 * int.Parse(PrintoformerFullVersion.Split('.')[1]) +
                                                   int.Parse(PrintoformerFullVersion.Split('.')[2]);

        //API Data 
        public PageableReadOnlyCollection<PublishFileHeaderDto> ReleaseInfo { get; set; }

        // Settings
        public bool NetworkServicesEnabled { get; set; }
        public bool TasksSlicingEnabled { get; set; }

        public bool LeftButtonCamera { get; set; } = true;
        public bool ShowInfoMessages { get; set; } = true;

        /// <summary>
        /// Set true by Activate and by a successful AuthorizeAsync, set false by DeAuthorizeAsync;
        /// the private setter means these, and the constructor, are the only places it changes.
        /// </summary>
        public bool AccountActivated { get; private set; } // Аккаунт активирован на сервере (добавлены все плюшки к ПО)
        public bool PathColorsByMotionType { get; set; }
        public bool AllowShadersUse { get; set; }
        public bool UseAutopositionAfterRotate { get; set; } = true;
        public bool CheckOutOfTable { get; set; } = true;
        public bool SpeedOptimization { get; set; }
        public bool AllowAdviceService { get; set; } = true;
        public bool AllowModelsOpacity { get; set; } = true;

        /// <summary>
        /// Holds the account ID, name, token and expiry, with AccountContext.Empty meaning no
        /// session. It is replaced as a whole object under _lock rather than changed in place, and
        /// its Token is what each request sends as the EAC cookie.
        /// </summary>
        public AccountContext AccountContext { get; private set; } = AccountContext.Empty;

        /// <summary>
        /// IsSystemInfoFilled reports whether its OpenGL fields are set, and SetCustomerDataAsync
        /// sends its hardware fields.
        /// </summary>
        public SystemInfo SystemInfo { get; private set; }

        /// <summary>
        /// One tree per profile edition; only S1Type and S2Type are present, so indexing with
        /// another edition throws KeyNotFoundException. GetOnlineProfilesTreeAsync clears and
        /// refills the list for one edition.
        /// </summary>
        public Dictionary<ProfileEdition, List<TreeItem>> ProfilesList { get; private set; } = new Dictionary<ProfileEdition, List<TreeItem>>()
                                                                                                {
                                                                                                    { ProfileEdition.S1Type, new List<TreeItem>() },
                                                                                                    { ProfileEdition.S2Type, new List<TreeItem>() }
                                                                                                };
        /// <summary>
        /// Status per edition, starting at gpsNone for both; as a public field callers can read and
        /// write it directly.
        /// </summary>
        public Dictionary<ProfileEdition, GetProfilesStatus> GetProfilesState = new Dictionary<ProfileEdition, GetProfilesStatus>()
                                                                                    {
                                                                                        { ProfileEdition.S1Type, GetProfilesStatus.gpsNone },
                                                                                        { ProfileEdition.S2Type, GetProfilesStatus.gpsNone }
                                                                                    };

        //============================================================================================================================
        //                                          Конструктор
        //============================================================================================================================
        public AccountManager(bool accountActivated, Guid systemID, string prevVersionPX, AccountContext accountContext)
        {
            // Queued events are read from the application data folder at construction; Dispose
            // writes them back there.
            eventsStorage = new EventsStorage(Main.renveraDataPath);
            eventsStorage.LoadFromDisk();
            SystemInfo = new SystemInfo();

            echoApiClient = new EchoApiClient(ServerAddress);
            regApiClient = new RegistrationApiClient(ServerAddress);
            accountsApiClient = new UserAccountsApiClient(ServerAddress);
            customerApiClient = new CustomerDataApiClient(ServerAddress);
            cloudProfileApiClient = new CloudMaterialProfileApiClient(ServerAddress);
            customerPublishFilesApiClient = new CustomerPublishFilesApiClient(ServerAddress);
            customerPollingApiClient = new CustomerPollingApiClient(ServerAddress);
            customerMetricApiClient = new CustomerMetricApiClient(ServerAddress);

            // State carried over from the previous session; a non-empty accountContext lets
            // SetCookieAsync revalidate its token without a new login.
            AccountActivated = accountActivated;
            SystemID = systemID;
            AccountContext = accountContext;
            PreviousVersionPX = prevVersionPX;

            // The timer is created but not started; the ping cycle begins with the first
            // StartPingPong or StartPingPongAsync call, whose result handler starts it. As a
            // WinForms timer, its Tick runs on the thread that pumps messages.
            pingPongTimer = new System.Windows.Forms.Timer();
            pingPongTimer.Interval = PingPongPeriod;
            pingPongTimer.Tick += PingPongTimer_Tick;

        }

        /// <summary>
        /// Queues an event locally without contacting the server; it goes out with the next
        /// AddEventListAsync batch.
        /// </summary>
        public void AddCustomEvent(EventType _event)
        {
            eventsStorage.AddEvent(_event);
        }

        /// <summary>
        /// Marks the account activated locally, with no server call.
        /// </summary>
        public void Activate()
        {
            lock (_lock)
            {
                AccountActivated = true;
            }
        }

        /// <summary>
        /// True once the hourly token revalidation is due; SetCookieAsync schedules the next one
        /// whatever its outcome.
        /// </summary>
        public bool IsCookieSetTime()
        {
            lock (_lock)
            {
                return DateTime.Now > nextCookieSetTime;
            }
        }

        /// <summary>
        /// Reports whether a batch send is due: the hour since the last attempt has passed, or at
        /// least 50 events are queued. With an empty queue it returns false and pushes the deadline
        /// an hour ahead, so the time test does not pass again until then. Example: 12 events after
        /// the deadline gives true; 0 events gives false and a new deadline; 50 events before the
        /// deadline gives true.
        /// </summary>
        public bool IsEventsSendTime()
        {
            bool result = false;
            lock (_lock)
            {
                if(DateTime.Now > nextEventsSendTime || eventsStorage.EventsCount >= 50)
                {
                    if(eventsStorage.EventsCount > 0)
                    {
                        result = true;
                    }
                    else
                    {
                        nextEventsSendTime = DateTime.Now.Add(EventsSendPeriod);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True when the running version differs from the one recorded by the previous run, for
        /// example 1.1.52 against an empty string; ActualizeVersionInfo makes the two equal.
        /// </summary>
        public bool IsCustomerDataSetTime()
        {
            lock (_lockVer)
            {
                return VersionPX != PreviousVersionPX;
            }
        }

        /// <summary>
        /// Exact opposite of IsCustomerDataSetTime: true once ActualizeVersionInfo has run or the
        /// previous version already matched.
        /// </summary>
        public bool IsCurrentVersionPXSaveTime()
        {
            lock (_lockVer)
            {
                return VersionPX == PreviousVersionPX;
            }
        }

        /// <summary>
        /// Records the running version as the previous one, after which IsCustomerDataSetTime turns
        /// false and IsCurrentVersionPXSaveTime true.
        /// </summary>
        public void ActualizeVersionInfo()
        {
            lock (_lockVer)
            {
                PreviousVersionPX = VersionPX;
            }
        }

        //--------------------------------------------------------------
        //              Синхронные методы
        //--------------------------------------------------------------

        public bool IsSystemInfoFilled()
        {
            // Filled means both the OpenGL version and the renderer differ from the empty string.
            return SystemInfo.OpenGLVersion != string.Empty && SystemInfo.OpenGLRenderer != string.Empty;
        }

        // Пингует соединение
        public void StartPingPong()
        {
            // Runs the ping on the calling thread, blocking it until IsPingDone returns, then
            // raises PingPongResult and starts the timer.
            EchoResult result = Echo();
            OnPingPongResult(result);
        }

        // Пингует соединение в отдельном потоке
        public void StartPingPongAsync()
        {
            // The continuation is scheduled on the caller's synchronization context, so
            // PingPongResult handlers and the timer restart run on the UI thread;
            // FromCurrentSynchronizationContext throws InvalidOperationException when the caller
            // has no context. x.Result rethrows as AggregateException if the ping task faulted.
            EchoAsync().ContinueWith(x => { OnPingPongResult(x.Result); }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        // Проверка соединения
        public EchoResult Echo()
        {
            // Online unless IsPingDone reports failure; there is no exception handling here, so
            // anything IsPingDone throws reaches the caller.
            EchoResult eResult = EchoResult.Online;
            if (!echoApiClient.IsPingDone())
            {
                eResult = EchoResult.Offline;
            }
            return eResult;
        }

        //Проверка соединения в отдельном потоке
        public Task<EchoResult> EchoAsync()
        {
            // Same check as Echo, moved onto a thread-pool thread.
            return Task.Run(() =>
            {
                EchoResult eResult = EchoResult.Online;
                if (!echoApiClient.IsPingDone())
                {
                    eResult = EchoResult.Offline;
                }
                return eResult;
            });
        }

        //Обработка cookie в отдельном потоке
        public Task<WebApiConnectionResult> SetCookieAsync()
        {
            // Revalidates the stored token: sends it as the EAC cookie, asks for user info, and on
            // success rebuilds AccountContext from the returned user and the cookie now in the
            // container, whose value and expiry the server may have changed.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    // AccountContext.Token is read here outside _lock; the path "/" makes the
                    // cookie apply to every endpoint on the domain.
                    accountsApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    UserInfoResponse result = accountsApiClient.GetUserInfo();
                    // An unregistered answer means the session is gone: the context is replaced
                    // with one holding an empty ID, and the exception thrown next is caught by the
                    // general catch below, so the result is UnknownError.
                    if (result.UserInfo.IsRegistered)
                    {
                        // Cookies are looked up by the server URI, so the EAC entry is found only
                        // when CookieDomain matches that host.
                        CookieCollection cookies = accountsApiClient.CookieContainer.GetCookies(new Uri(ServerAddress));
                        Cookie EACookie = cookies["EAC"];
                        lock (_lock)
                        {
                            AccountContext = new AccountContext(result.UserInfo.Id, result.UserInfo.FullName, EACookie.Value, EACookie.Expires);
                        }
                    }
                    else
                    {
                        lock (_lock)
                        {
                            AccountContext = new AccountContext(Guid.Empty);
                        }
                        throw new ApplicationException("Session closed or token expired");
                    }
                }
                catch (WebException wEx)
                {
                    // ProtocolError means the server answered with an error status, read here as a
                    // rejected token; timeouts are reported separately and other transport
                    // failures map to Offline.
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCredentials;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }

                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                // The next revalidation is scheduled an hour ahead whatever the outcome, so a
                // failed one is not retried until then.
                lock (_lock)
                {
                    nextCookieSetTime = DateTime.Now.Add(CookieSetPeriod);
                }
                return errorCode;
            });
        }

        //Авторизация в отдельном потоке
        public Task<WebApiConnectionResult> AuthorizeAsync(LoginParams loginParams)
        {
            // Logs in with login and password; the server sets the EAC cookie in the client's
            // container, and that cookie's value and expiry become the new AccountContext token.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    UserInfoResponse result = accountsApiClient.Authorize(loginParams.Login, loginParams.Password);
                    if (result.UserInfo.IsRegistered == false)
                    {
                        // Caught by the general catch below and reported as UnknownError.
                        throw new Exception("Unexpected_(IsRegistered == false)");
                    }
                    CookieCollection cookies = accountsApiClient.CookieContainer.GetCookies(new Uri(ServerAddress));
                    Cookie EACookie = cookies["EAC"];
                    // Context, activation flag and refresh deadline change together under one
                    // lock, so a reader holding _lock never sees the new token with the old
                    // deadline.
                    lock (_lock)
                    {
                        AccountContext = new AccountContext(result.UserInfo.Id, result.UserInfo.FullName, EACookie.Value, EACookie.Expires);
                        AccountActivated = true;
                        nextCookieSetTime = DateTime.Now.Add(CookieSetPeriod);
                    }
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        // An HTTP error status from the login call is read as wrong credentials.
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCredentials;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }

                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //DeAвторизация в отдельном потоке
        public Task<WebApiConnectionResult> DeAuthorizeAsync()
        {
            // Logs out on the server, then clears the local session and resets the cookie deadline
            // to MinValue, which makes IsCookieSetTime true again.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    DeauthorizeResponse result = accountsApiClient.Deauthorize();
                    if (result.Deauthorized == false)
                    {
                        // Caught by the general catch below and reported as UnknownError.
                        throw new Exception("Unexpected_(Deauthorized == false)");
                    }
                    CookieCollection cookies = accountsApiClient.CookieContainer.GetCookies(new Uri(ServerAddress));
                    Cookie EACookie = cookies["EAC"];
                    lock (_lock)
                    {
                        // Local state is cleared only after the server confirmed the logout; on
                        // any failure the session stays as it was.
                        AccountContext = AccountContext.Empty;
                        AccountActivated = false;
                        nextCookieSetTime = DateTime.MinValue;
                    }
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCredentials;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }

                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //Регистрация нового аккаунта в отдельном потоке
        public Task<WebApiConnectionResult> RegisterAsync(RegistrationParams registerParams)
        {
            // Starts registration with the given contact and legal data; on success AccountContext
            // holds only the new account ID, which ConfirmRegistrationAsync reads.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    RegistrationResultDto result = regApiClient.StartOnlineRegistrationCustomer(new StartOnlineRegistrationRequest
                    {
                        Email = registerParams.EMail,
                        FullName = registerParams.FullName,
                        Phone = registerParams.Phone,
                        LegalForm = registerParams.LegalForm,
                        LegalName = registerParams.LegalName,
                        LegalOccupation = registerParams.LegalOccupation,
                        Locale = registerParams.Locale,
                        Config = registerParams.Config
                    });
                    lock (_lock)
                    {
                        AccountContext = new AccountContext(result.UserInfo.Id);
                    }
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            // For registration an HTTP error status is reported as an existing
                            // account.
                            errorCode = WebApiConnectionResult.AccountExist;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }

                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //Подтверждение регистрации нового аккаунта в отдельном потоке
        public Task<WebApiConnectionResult> ConfirmRegistrationAsync(string confCode)
        {
            // Confirms registration with the code for the account ID stored by RegisterAsync; a
            // null or empty context yields UnknownError through the general catch.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    // The lock is held across the network call, so other methods that take _lock
                    // wait until the confirmation returns.
                    lock (_lock)
                    {
                        if (AccountContext == null || AccountContext == AccountContext.Empty)
                        {
                            throw new ApplicationException("AccountContext error (null or empty)");
                        }
                        RegistrationResultDto result = regApiClient.ConfirmRegistrationCustomer(AccountContext.AccountID, confCode);
                    }
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            // An HTTP error status here means the code was rejected.
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //Запрос на смену пароля в отдельном потоке
        public Task<WebApiConnectionResult> ChangePasswordAsync(string email)
        {
            // Asks the server to start a password change for the given email; no local state
            // changes.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    regApiClient.StartChangePassword(email);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            // An HTTP error status is read as no account for that email.
                            errorCode = WebApiConnectionResult.AccountNotExist;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //Подтверждение смены пароля в отдельном потоке
        public Task<WebApiConnectionResult> ConfirmChangePasswordAsync(string email, string code)
        {
            // Completes the password change with the code; no local state changes.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    regApiClient.ConfirmChangePassword(email, code);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //SetCustomerData в отдельном потоке
        public Task<WebApiConnectionResult> SetCustomerDataAsync()
        {
            // Uploads the system ID, OS string, program version and the hardware details from
            // SystemInfo, authenticated by the current token; version bookkeeping is left to
            // ActualizeVersionInfo.
            return Task.Run(() =>
             {
                 WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                 try
                 {
                     customerApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                     customerApiClient.SetCustomerData(SystemID,
                                                         VersionOS,
                                                         PrintoformerFullVersion,
                                                         SystemInfo.OpenGLRenderer,
                                                         SystemInfo.OpenGLVersion,
                                                         SystemInfo.PrimaryGPU,
                                                         SystemInfo.SecondaryGPU,
                                                         SystemInfo.CPUName,
                                                         SystemInfo.RAMGbAmount);
                 }
                 catch (WebException wEx)
                 {
                     switch (wEx.Status)
                     {
                         case WebExceptionStatus.ProtocolError:
                             errorCode = WebApiConnectionResult.WrongCode;
                             break;
                         case WebExceptionStatus.Timeout:
                             errorCode = WebApiConnectionResult.Timeout;
                             break;
                         default:
                             errorCode = WebApiConnectionResult.Offline;
                             break;
                     }
                 }
                 catch (Exception)
                 {
                     errorCode = WebApiConnectionResult.UnknownError;
                 }
                 return errorCode;
             });
        }

        //AddEvent в отдельном потоке
        public Task<WebApiConnectionResult> AddEventAsync(EventType _event)
        {
            // Sends a single event straight to the server, bypassing the local queue used by
            // AddCustomEvent and AddEventListAsync.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    customerMetricApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    customerMetricApiClient.AddEvent(_event);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }
        //AddEventList в отдельном потоке
        public Task<WebApiConnectionResult> AddEventListAsync()
        {
            // Sends the queued events as one batch and frees them from the queue only when the
            // request succeeds.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                EventTypeList events = null;
                try
                {
                    // The list taken here is the batch whose size FreeSendedEvents receives below.
                    events = eventsStorage.GetEventsList();

                    customerMetricApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    customerMetricApiClient.AddEventList(events);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                // FreeSendedEvents gets the count of the batch just sent. If GetEventsList threw,
                // events is still null but the result is UnknownError, so this branch is not
                // reached.
                if (errorCode == WebApiConnectionResult.Ok)
                {
                    eventsStorage.FreeSendedEvents(events.Events.Count);
                }
                // The deadline moves an hour ahead even after a failure, so the next attempt waits
                // for that hour unless 50 or more events are queued.
                lock (_lock)
                {
                    nextEventsSendTime = DateTime.Now.Add(EventsSendPeriod);
                }
                return errorCode;
            });
        }


        /// <summary>
        /// Signature for GetProfilesListComplete: the edition whose tree was loaded and whether
        /// loading finished or failed.
        /// </summary>
        public delegate void GetProfilesEventHandler(ProfileEdition profileType, GetProfilesStatus status);

        /// <summary>
        /// Raised from the thread-pool thread that ran GetOnlineProfilesTreeAsync, so UI handlers
        /// have to marshal back to their own thread.
        /// </summary>
        public event GetProfilesEventHandler GetProfilesListComplete;
        public enum GetProfilesStatus { gpsNone, gpsGetting, gpsComplete, gpsError}


        /// <summary>
        /// Fills nodes with one folder level of the cloud profile tree, recursing into each
        /// subfolder and paging through the folder's content. A page is full when its Length equals
        /// its Take, which triggers another request for the same folder with both skips advanced.
        /// Example with Take 10: 10 folders and 3 files gives a next request with folderSkip 10 and
        /// fileSkip 3; 4 folders and 10 files gives one with folderSkip 4 and fileSkip 10.
        /// </summary>
        public void GetProfilesTreeLevel(Guid id, List<TreeItem> nodes, ProfileEdition profileType, uint folderSkip = 0, uint fileSkip = 0)
        {
            var req = cloudProfileApiClient.GetFolderContent(id, (uint)profileType, folderSkip, fileSkip);

            if (req.Folders.Length > 0)
            {
                foreach (var dir in req.Folders.Elements)
                {
                    var node = new DirItem(dir.Id, dir.Name, profileType);
                    nodes.Add(node);
                    // Each subfolder starts its own paging from zero skips and fills the DirItem's
                    // child list.
                    GetProfilesTreeLevel(dir.Id, node.Nodes, profileType);
                }
                // A full folder page requests the next page here, before this page's files are
                // added below, so items from later pages land ahead of these files in nodes.
                if (req.Folders.Length == req.Folders.Take)
                {
                    GetProfilesTreeLevel(id, nodes, profileType, folderSkip + req.Folders.Length, fileSkip + req.Files.Length);
                }
            }

            if (req.Files.Length > 0)
            {
                foreach (var file in req.Files.Elements)
                {
                    var node = new FileItem(file.Id, file.Name, profileType);
                    nodes.Add(node);
                }
                // The file branch requests the next page only when the folder branch did not, so
                // one full page triggers at most one follow-up request.
                if (req.Files.Length == req.Files.Take && !(req.Folders.Length > 0 && req.Folders.Length == req.Folders.Take))
                {
                    GetProfilesTreeLevel(id, nodes, profileType, folderSkip + req.Folders.Length, fileSkip + req.Files.Length);
                }
            }
        }
        //GetProfilesTree в отдельном потоке
        public Task<WebApiConnectionResult> GetOnlineProfilesTreeAsync(ProfileEdition profileType)
        {
            // Reloads the whole tree for one edition starting from the root, Guid.Empty, and
            // raises GetProfilesListComplete with gpsComplete or gpsError.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                // Cleared before loading, so during the load and after a failure the list holds
                // only the nodes fetched so far.
                ProfilesList[profileType].Clear();
                GetProfilesStatus gpState = GetProfilesStatus.gpsGetting;
                try
                {
                    cloudProfileApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    GetProfilesTreeLevel(Guid.Empty, ProfilesList[profileType], profileType);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                // Any non-Ok result, including a timeout, is reported to listeners as gpsError.
                gpState = errorCode == WebApiConnectionResult.Ok ? GetProfilesStatus.gpsComplete : GetProfilesStatus.gpsError;
                GetProfilesListComplete?.Invoke(profileType, gpState);
                return errorCode;
            });
        }

        /// <summary>
        /// Downloads a profile file chunk by chunk: each call reads from bytesSkip, and a full
        /// chunk (Length equals Take) makes it fetch the rest recursively and append it. Example
        /// with Take 4096 and a 10000-byte file: chunks of 4096, 4096 and 1808, the last being
        /// shorter and ending the recursion.
        /// </summary>
        public byte[] GetStringProfileById(Guid id, ProfileEdition profileType, uint bytesSkip = 0)
        {
            byte[] result = null;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                var req = cloudProfileApiClient.GetFileContent(id, (uint)profileType, bytesSkip);
                // This chunk is written before the recursive call's bytes, so the stream keeps
                // file order.
                ms.Write(req.Data, 0, req.Data.Length);
                if (req.Length == req.Take)
                {
                    var data = GetStringProfileById(id, profileType, bytesSkip + req.Length);
                    ms.Write(data, 0, data.Length);
                }
                result = ms.ToArray();

            }
            return result;
        }

        //GetProfileById в отдельном потоке
        public Task<WebApiConnectionResult> GetOnlineProfileByIdAsync(FileItem item)
        {
            // Downloads the file content for item and stores it on item.Data, so the caller reads
            // the result from the item it passed in.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    cloudProfileApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    item.Data = GetStringProfileById(item.Id, item.ProfileType);
                    if (item.Data == null)
                    {
                        errorCode = WebApiConnectionResult.NullData;
                    }
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //GetReleaseInfo в отдельном потоке
        public Task<WebApiConnectionResult> GetReleaseInfoAsync()
        {
            // Fetches the list of published files in the "Printoformer" category and stores it in
            // ReleaseInfo, which DownloadReleaseAsync requires to be non-null.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                try
                {
                    customerPublishFilesApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));

                    PageableReadOnlyCollection<PublishFileHeaderDto> result = customerPublishFilesApiClient.List(new ListPublishFilesRequest
                    {
                        Filter_CategoryFile = "Printoformer"
                    });
                    // Replaced only on success; a failed request leaves the previous list in
                    // place.
                    ReleaseInfo = result;
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                return errorCode;
            });
        }

        //GetPollingList() в отдельном потоке
        public Task<(WebApiConnectionResult, PollingHeaderDto[])> GetPollingListAsync(string languageID)
        {
            // Returns the status together with the polls for the given language; on failure the
            // array stays null.
            return Task.Run(() =>
            {
                (WebApiConnectionResult, PollingHeaderDto[]) result = (WebApiConnectionResult.Ok, null);
                try
                {
                    customerPollingApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    result.Item2 = customerPollingApiClient.List(languageID);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            result.Item1 = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            result.Item1 = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            result.Item1 = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    result.Item1 = WebApiConnectionResult.UnknownError;
                }
                return result;
            });
        }

        //Polling Info в отдельном потоке
        public Task<(WebApiConnectionResult, PollingDto)> GetPollingInfoAsync(string ID)
        {
            // Returns one poll's details by its ID; the second item stays null unless the request
            // succeeded.
            return Task.Run(() =>
            {
                (WebApiConnectionResult, PollingDto) result = (WebApiConnectionResult.Ok, null);
                try
                {
                    customerPollingApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    result.Item2 = customerPollingApiClient.Info(ID);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            result.Item1 = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            result.Item1 = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            result.Item1 = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    result.Item1 = WebApiConnectionResult.UnknownError;
                }
                return result;
            });
        }

        //Set polling response в отдельном потоке
        public Task<WebApiConnectionResult> SetPollingResponseAsync(PollingResponse pollingData)
        {
            // Submits answers to a poll; only the status comes back.
            return Task.Run(() =>
            {
                WebApiConnectionResult result = WebApiConnectionResult.Ok;
                try
                {
                    customerPollingApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                    customerPollingApiClient.SetResponse(pollingData);
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            result = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            result = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            result = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    result = WebApiConnectionResult.UnknownError;
                }
                return result;
            });
        }

        /// <summary>
        /// Forwards the client's download progress pair, raised on whatever thread the client
        /// reports progress from.
        /// </summary>
        public event EventHandler<KeyValuePair<long, long>> DownloadFileProgress;

        //Скачка файла в отдельном потоке
        public Task<Tuple<WebApiConnectionResult, byte[]>> DownloadReleaseAsync(Guid Id)
        {
            // Downloads a published file by ID and returns the bytes with the status; without a
            // prior successful GetReleaseInfoAsync it returns NullID and null data.
            return Task.Run(() =>
            {
                WebApiConnectionResult errorCode = WebApiConnectionResult.Ok;
                byte[] downloadedData = null;
                try
                {
                    customerPublishFilesApiClient.CookieContainer.Add(new Cookie("EAC", AccountContext.Token, @"/", CookieDomain));
                   
                    if (ReleaseInfo != null)
                    {
                        // The handler is attached only for this download and removed below after
                        // any outcome, so progress is forwarded just while this call runs.
                        customerPublishFilesApiClient.Progress.ProgressChanged += Progress_ProgressChanged;
                        downloadedData = customerPublishFilesApiClient.Download(Id);
                    }
                    else
                    {
                        errorCode = WebApiConnectionResult.NullID;
                    }
                }
                catch (WebException wEx)
                {
                    switch (wEx.Status)
                    {
                        case WebExceptionStatus.ProtocolError:
                            errorCode = WebApiConnectionResult.WrongCode;
                            break;
                        case WebExceptionStatus.Timeout:
                            errorCode = WebApiConnectionResult.Timeout;
                            break;
                        default:
                            errorCode = WebApiConnectionResult.Offline;
                            break;
                    }
                }
                catch (Exception)
                {
                    errorCode = WebApiConnectionResult.UnknownError;
                }
                // Removing a handler that was never attached, as on the NullID path, does nothing
                // for a .NET event.
                customerPublishFilesApiClient.Progress.ProgressChanged -= Progress_ProgressChanged;
                return new Tuple<WebApiConnectionResult, byte[]>(errorCode, downloadedData);
            });
        }

        /// <summary>
        /// Relays progress from the API client to DownloadFileProgress subscribers, keeping the
        /// original sender.
        /// </summary>
        private void Progress_ProgressChanged(object sender, KeyValuePair<long, long> e)
        {
            DownloadFileProgress?.Invoke(sender, e);
        }

        /// <summary>
        /// The timer starts after the event is raised, so the next ping begins PingPongPeriod after
        /// this result and pings never overlap.
        /// </summary>
        private void OnPingPongResult(EchoResult e)
        {
            PingPongResult?.Invoke(this, e);
            pingPongTimer.Start();
        }

        /// <summary>
        /// Stopping first keeps the timer from firing again while the async ping is in flight;
        /// OnPingPongResult restarts it.
        /// </summary>
        private void PingPongTimer_Tick(object sender, EventArgs e)
        {
            pingPongTimer.Stop();
            StartPingPongAsync();
        }

        /// <summary>
        /// Only the managed path does work: queued events are saved and the timer is unhooked,
        /// stopped and released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Events still queued, including ones a failed batch left behind, are saved so
                    // the next instance's constructor loads them again.
                    eventsStorage.SaveToDisk();
                    pingPongTimer.Tick -= PingPongTimer_Tick;
                    pingPongTimer.Stop();
                    pingPongTimer.Dispose();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Public entry point; repeated calls do nothing after the first because disposedValue is
        /// set.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

    }
}
