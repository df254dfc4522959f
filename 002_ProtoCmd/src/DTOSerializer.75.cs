using ProtoBuf;
using ProtoBuf.Meta;
/// <summary>
/// Generated-style protobuf-net type model whose Write methods emit each message field by hand
/// instead of through reflection, so every field number and enum wire value below is fixed in code.
/// </summary>
public sealed class DTOSerializer : TypeModel
{
    /// <summary>
    /// Serializes one ReLogStartAnalyseFileClientCmd into the writer. The only field written is the
    /// error code, as field 1, followed by any extension data the instance carries.
    /// </summary>
    private static void Write(ProtoCmd.ReLogStartAnalyseFileClientCmd a, ProtoWriter b)
    {
        // Only the exact type is accepted. A derived instance would have members this method does
        // not know how to write, so it fails here before anything reaches the stream.
        if (((object) a).GetType() != typeof(ProtoCmd.ReLogStartAnalyseFileClientCmd)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReLogStartAnalyseFileClientCmd), ((object) a).GetType()); }
        // The enum is read once into a local so the default check and the switch see the same
        // value.
        ProtoCmd.ErrorCode c = a.errCode;
        // InvalidParam is treated as the field's default and is left off the wire entirely, so a
        // reader that finds no field 1 must fall back to InvalidParam. Changing which member is
        // skipped here changes how every message without field 1 is read.
        if (c != ProtoCmd.ErrorCode.InvalidParam)
        {
            // The field header is written before the value is known to be valid. If the default
            // branch throws, the stream already holds a dangling header and must not be used
            // further.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Each member maps to an explicit wire integer rather than a cast of the enum, so
            // renumbering the enum in code does not change what goes on the wire. The mapping is
            // not contiguous: it has gaps, for example 38 to 40 and 91 to 100, and a few values
            // lie out of order with their neighbours.
            switch (c)
            {
                // SucceedRet goes out as 0, the smallest varint, taking one byte after the header.
                case ProtoCmd.ErrorCode.SucceedRet:
                    {
                        ProtoWriter.WriteInt32((int) 0, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.InvalidParam:
                    {
                        ProtoWriter.WriteInt32((int) 1, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.RequestFailed:
                    {
                        ProtoWriter.WriteInt32((int) 2, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UnknowErr:
                    {
                        ProtoWriter.WriteInt32((int) 3, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AuthGetFlyShoesInfoFailed:
                    {
                        ProtoWriter.WriteInt32((int) 4, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AuthFlyShoesNumLimited:
                    {
                        ProtoWriter.WriteInt32((int) 5, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AuthNotHasFlyShoes:
                    {
                        ProtoWriter.WriteInt32((int) 6, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UploadFlyShoesErr:
                    {
                        ProtoWriter.WriteInt32((int) 7, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ConstructSendPktErr:
                    {
                        ProtoWriter.WriteInt32((int) 8, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TimeOutErr:
                    {
                        ProtoWriter.WriteInt32((int) 9, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.OwnerNotRegistered:
                    {
                        ProtoWriter.WriteInt32((int) 10, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DataUnsealFailed:
                    {
                        ProtoWriter.WriteInt32((int) 11, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DataAesDecryFailed:
                    {
                        ProtoWriter.WriteInt32((int) 12, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DataZlibUncompressFailed:
                    {
                        ProtoWriter.WriteInt32((int) 13, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.CheckSHA256Failed:
                    {
                        ProtoWriter.WriteInt32((int) 14, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.RsaSignFailed:
                    {
                        ProtoWriter.WriteInt32((int) 15, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.InfoSealFailed:
                    {
                        ProtoWriter.WriteInt32((int) 16, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.StorageDirNotExists:
                    {
                        ProtoWriter.WriteInt32((int) 17, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UserNoDataErr:
                    {
                        ProtoWriter.WriteInt32((int) 18, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.CreateFileFailed:
                    {
                        ProtoWriter.WriteInt32((int) 19, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WriteFileFailed:
                    {
                        ProtoWriter.WriteInt32((int) 20, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotFoundFlyShoesOwner:
                    {
                        ProtoWriter.WriteInt32((int) 21, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotFoundFlyShoesInfo:
                    {
                        ProtoWriter.WriteInt32((int) 22, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotFoundAnalyseTask:
                    {
                        ProtoWriter.WriteInt32((int) 23, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.CreateApUserFailed:
                    {
                        ProtoWriter.WriteInt32((int) 24, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBOperationFailed:
                    {
                        ProtoWriter.WriteInt32((int) 25, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseTaskValidating:
                    {
                        ProtoWriter.WriteInt32((int) 26, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseWaitNewTask:
                    {
                        ProtoWriter.WriteInt32((int) 27, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseAlreadyStarted:
                    {
                        ProtoWriter.WriteInt32((int) 28, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotFoundApUserInfo:
                    {
                        ProtoWriter.WriteInt32((int) 29, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.StartBatchTaskFailed:
                    {
                        ProtoWriter.WriteInt32((int) 30, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GeneratingUploadFileErr:
                    {
                        ProtoWriter.WriteInt32((int) 31, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.CanNotFindDataError:
                    {
                        ProtoWriter.WriteInt32((int) 32, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UploadFromClientFailed:
                    {
                        ProtoWriter.WriteInt32((int) 33, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.OwnerAccountIDInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 34, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.InnerCmdParseErr:
                    {
                        ProtoWriter.WriteInt32((int) 35, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotFountRealDataFile:
                    {
                        ProtoWriter.WriteInt32((int) 36, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.InvalidFileFormat:
                    {
                        ProtoWriter.WriteInt32((int) 37, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.InnerCheckError:
                    {
                        ProtoWriter.WriteInt32((int) 38, b);
                        break;
                    }

                // No member maps to 39, so the wire value jumps from 38 to 40.
                case ProtoCmd.ErrorCode.ClientProcReqNumLimited:
                    {
                        ProtoWriter.WriteInt32((int) 40, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ClientProcReqIntervalLimited:
                    {
                        ProtoWriter.WriteInt32((int) 41, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PareFlyShoesInfoFailed:
                    {
                        ProtoWriter.WriteInt32((int) 42, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ServerProcBusy:
                    {
                        ProtoWriter.WriteInt32((int) 43, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ServerError:
                    {
                        ProtoWriter.WriteInt32((int) 44, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.LogUploadRequestNotSupport:
                    {
                        ProtoWriter.WriteInt32((int) 45, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TooManyFiles:
                    {
                        ProtoWriter.WriteInt32((int) 46, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TooLargeBodySize:
                    {
                        ProtoWriter.WriteInt32((int) 47, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.RequestSendError:
                    {
                        ProtoWriter.WriteInt32((int) 48, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.OssFileNotFound:
                    {
                        ProtoWriter.WriteInt32((int) 49, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.OtherTaskRunning:
                    {
                        ProtoWriter.WriteInt32((int) 50, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GetTaskByIDInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 51, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GetTaskByIDReturned:
                    {
                        ProtoWriter.WriteInt32((int) 52, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SortParamsNotSet:
                    {
                        ProtoWriter.WriteInt32((int) 53, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SortNotInited:
                    {
                        ProtoWriter.WriteInt32((int) 54, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotEnoughSortSource:
                    {
                        ProtoWriter.WriteInt32((int) 55, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PreSortFailed:
                    {
                        ProtoWriter.WriteInt32((int) 56, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.StartSortFailed:
                    {
                        ProtoWriter.WriteInt32((int) 57, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseInitFailed:
                    {
                        ProtoWriter.WriteInt32((int) 58, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseTaskFailed:
                    {
                        ProtoWriter.WriteInt32((int) 59, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseSourceInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 60, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseSourceNoData:
                    {
                        ProtoWriter.WriteInt32((int) 61, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseSortFailed:
                    {
                        ProtoWriter.WriteInt32((int) 62, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PerAnalyseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 63, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ResultHandleFailed:
                    {
                        ProtoWriter.WriteInt32((int) 64, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ResultCallbackFailed:
                    {
                        ProtoWriter.WriteInt32((int) 65, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GeneratingAnalyseResultUploadFileErr:
                    {
                        ProtoWriter.WriteInt32((int) 66, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GenerateAnalyseResultHtmlErr:
                    {
                        ProtoWriter.WriteInt32((int) 67, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UploadAnalyseResultFailed:
                    {
                        ProtoWriter.WriteInt32((int) 68, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GenerateReqToForwardFailed:
                    {
                        ProtoWriter.WriteInt32((int) 69, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UploadForwardFailed:
                    {
                        ProtoWriter.WriteInt32((int) 70, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ParseInnerCmdResultErr:
                    {
                        ProtoWriter.WriteInt32((int) 71, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortSpecAnalyseTaskReturned:
                    {
                        ProtoWriter.WriteInt32((int) 72, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseInitFailed:
                    {
                        ProtoWriter.WriteInt32((int) 73, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskErr:
                    {
                        ProtoWriter.WriteInt32((int) 74, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskSourceErr:
                    {
                        ProtoWriter.WriteInt32((int) 75, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskSourceNoData:
                    {
                        ProtoWriter.WriteInt32((int) 76, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskSortErr:
                    {
                        ProtoWriter.WriteInt32((int) 77, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskPerErr:
                    {
                        ProtoWriter.WriteInt32((int) 78, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskHandleErr:
                    {
                        ProtoWriter.WriteInt32((int) 79, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskCBErr:
                    {
                        ProtoWriter.WriteInt32((int) 80, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskUploadAResultErr:
                    {
                        ProtoWriter.WriteInt32((int) 81, b);
                        break;
                    }

                // No member maps to 82, so the wire value jumps from 81 to 83.
                case ProtoCmd.ErrorCode.EncryptUploadFileFailed:
                    {
                        ProtoWriter.WriteInt32((int) 83, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.OssSDKUploadFileFailed:
                    {
                        ProtoWriter.WriteInt32((int) 84, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotFoundDataError:
                    {
                        ProtoWriter.WriteInt32((int) 85, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GeneratingUploadFileParseError:
                    {
                        ProtoWriter.WriteInt32((int) 86, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortSpecAnalyseNotStartYet:
                    {
                        ProtoWriter.WriteInt32((int) 87, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortSpecAnalyseOtherWillAbort:
                    {
                        ProtoWriter.WriteInt32((int) 88, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskResultUploadErr:
                    {
                        ProtoWriter.WriteInt32((int) 89, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AbortAnalyseTaskResultForwardErr:
                    {
                        ProtoWriter.WriteInt32((int) 90, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AnalyseTaskFinished:
                    {
                        ProtoWriter.WriteInt32((int) 91, b);
                        break;
                    }

                // Values 92 through 99 are unused, and this group starts at 100.
                case ProtoCmd.ErrorCode.NotFoundClientInfo:
                    {
                        ProtoWriter.WriteInt32((int) 100, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DuplicateClientTaskReq:
                    {
                        ProtoWriter.WriteInt32((int) 101, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotFoundClientTaskInfo:
                    {
                        ProtoWriter.WriteInt32((int) 102, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotStartAnalyseTask:
                    {
                        ProtoWriter.WriteInt32((int) 103, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GetOSSBucketListErr:
                    {
                        ProtoWriter.WriteInt32((int) 104, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GetOSSBucketObjectSumErr:
                    {
                        ProtoWriter.WriteInt32((int) 105, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GetOSSBucketObjectListErr:
                    {
                        ProtoWriter.WriteInt32((int) 106, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GetOSSBucketObjectMetaErr:
                    {
                        ProtoWriter.WriteInt32((int) 107, b);
                        break;
                    }

                // Values 108 through 129 are unused, and this group starts at 130.
                case ProtoCmd.ErrorCode.NotFoundOwnerReg:
                    {
                        ProtoWriter.WriteInt32((int) 130, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FlyShoesOwnerIDIsNil:
                    {
                        ProtoWriter.WriteInt32((int) 131, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FlyShoesOwnerIDInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 132, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FlyShoesOwnerBanned:
                    {
                        ProtoWriter.WriteInt32((int) 133, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.StorageSpaceNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 134, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.RecvDataFromNWPSectionFailed:
                    {
                        ProtoWriter.WriteInt32((int) 135, b);
                        break;
                    }

                // Values 136 through 149 are unused, and this group starts at 150.
                case ProtoCmd.ErrorCode.AlreadyFailed:
                    {
                        ProtoWriter.WriteInt32((int) 150, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AlreadySucceed:
                    {
                        ProtoWriter.WriteInt32((int) 151, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SendSilenceSortFailed:
                    {
                        ProtoWriter.WriteInt32((int) 152, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NotNWPWlanFile:
                    {
                        ProtoWriter.WriteInt32((int) 153, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UploadFromPluginFailed:
                    {
                        ProtoWriter.WriteInt32((int) 154, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.BindFailed:
                    {
                        ProtoWriter.WriteInt32((int) 155, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ConnectFailed:
                    {
                        ProtoWriter.WriteInt32((int) 156, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.StartServiceFailed:
                    {
                        ProtoWriter.WriteInt32((int) 157, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TaskNotRunning:
                    {
                        ProtoWriter.WriteInt32((int) 158, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.GetConfigNullInfo:
                    {
                        ProtoWriter.WriteInt32((int) 159, b);
                        break;
                    }

                // Values 160 through 166 are unused, and this group starts at 167.
                case ProtoCmd.ErrorCode.dmLogReqFileInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 167, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqDeleteFailed:
                    {
                        ProtoWriter.WriteInt32((int) 168, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqCreateFailed:
                    {
                        ProtoWriter.WriteInt32((int) 169, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqCopyFailed:
                    {
                        ProtoWriter.WriteInt32((int) 170, b);
                        break;
                    }

                // No member maps to 171, so the wire value jumps from 170 to 172.
                case ProtoCmd.ErrorCode.NotFindMacBrandInfo:
                    {
                        ProtoWriter.WriteInt32((int) 172, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqNotSetDir:
                    {
                        ProtoWriter.WriteInt32((int) 173, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqParseIPError:
                    {
                        ProtoWriter.WriteInt32((int) 174, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqFilesNotFound:
                    {
                        ProtoWriter.WriteInt32((int) 175, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmFileDirNotFound:
                    {
                        ProtoWriter.WriteInt32((int) 176, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqReportFailed:
                    {
                        ProtoWriter.WriteInt32((int) 177, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.dmLogReqFileExpired:
                    {
                        ProtoWriter.WriteInt32((int) 178, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPCmdNotFound:
                    {
                        ProtoWriter.WriteInt32((int) 180, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPInvalidUserIDQuotePacket:
                    {
                        ProtoWriter.WriteInt32((int) 185, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPPXDStateErr:
                    {
                        ProtoWriter.WriteInt32((int) 190, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPPXDMMapAddErr:
                    {
                        ProtoWriter.WriteInt32((int) 191, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPNotFindQuotePackger:
                    {
                        ProtoWriter.WriteInt32((int) 192, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPFirstDataTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 193, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPDataTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 194, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPFirstPingTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 195, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPPingTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 196, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetOptFailed:
                    {
                        ProtoWriter.WriteInt32((int) 197, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPDlopFailed:
                    {
                        ProtoWriter.WriteInt32((int) 198, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPPPPInitFailed:
                    {
                        ProtoWriter.WriteInt32((int) 199, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPPPPBuildConnFailed:
                    {
                        ProtoWriter.WriteInt32((int) 200, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPPPPBreakConn:
                    {
                        ProtoWriter.WriteInt32((int) 201, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPPPPResBinaryOptOutLimited:
                    {
                        ProtoWriter.WriteInt32((int) 202, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPSendPacketFailed:
                    {
                        ProtoWriter.WriteInt32((int) 203, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPRecvXDataToLarge:
                    {
                        ProtoWriter.WriteInt32((int) 204, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPParseQPCmdFailed:
                    {
                        ProtoWriter.WriteInt32((int) 205, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFlowLimitRoll:
                    {
                        ProtoWriter.WriteInt32((int) 206, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetErrExist:
                    {
                        ProtoWriter.WriteInt32((int) 211, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetReconnect:
                    {
                        ProtoWriter.WriteInt32((int) 212, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetIPInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 213, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetDomainInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 214, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetReset:
                    {
                        ProtoWriter.WriteInt32((int) 215, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetScoketTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 216, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetScoketSendFailed:
                    {
                        ProtoWriter.WriteInt32((int) 217, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetScoketBindFailed:
                    {
                        ProtoWriter.WriteInt32((int) 218, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetScoketConnectFailed:
                    {
                        ProtoWriter.WriteInt32((int) 219, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetScoketListenFailed:
                    {
                        ProtoWriter.WriteInt32((int) 220, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetScoketAcceptFailed:
                    {
                        ProtoWriter.WriteInt32((int) 221, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetSignalStop:
                    {
                        ProtoWriter.WriteInt32((int) 222, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPIPNetBufferTooShort:
                    {
                        ProtoWriter.WriteInt32((int) 223, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPUrlInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 224, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPUrlNotFindDomain:
                    {
                        ProtoWriter.WriteInt32((int) 225, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPUrlNotFindPort:
                    {
                        ProtoWriter.WriteInt32((int) 226, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPInternNotStart:
                    {
                        ProtoWriter.WriteInt32((int) 240, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPBroadCastBindFailed:
                    {
                        ProtoWriter.WriteInt32((int) 241, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPBroadCastRecvTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 242, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPOptionNotSupport:
                    {
                        ProtoWriter.WriteInt32((int) 243, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPInternParamParseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 244, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPInternStartFailed:
                    {
                        ProtoWriter.WriteInt32((int) 245, b);
                        break;
                    }

                // This member is placed among 240 to 246 in the switch but is written as 239. The
                // wire value is taken from this line, not from where the case sits in the list.
                case ProtoCmd.ErrorCode.DLPQPPressFlowLimited:
                    {
                        ProtoWriter.WriteInt32((int) 239, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPNotSupportForwardCmd:
                    {
                        ProtoWriter.WriteInt32((int) 246, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAPHostNotBind:
                    {
                        ProtoWriter.WriteInt32((int) 247, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAPHostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 248, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdPhoneFailed:
                    {
                        ProtoWriter.WriteInt32((int) 249, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdDataNotBind:
                    {
                        ProtoWriter.WriteInt32((int) 250, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdDataSockFailed:
                    {
                        ProtoWriter.WriteInt32((int) 251, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdDataNotBindPhone:
                    {
                        ProtoWriter.WriteInt32((int) 252, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdFromAPHostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 253, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAuthCorentFailed:
                    {
                        ProtoWriter.WriteInt32((int) 254, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAuthNonCorent:
                    {
                        ProtoWriter.WriteInt32((int) 255, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAPUserNotFind:
                    {
                        ProtoWriter.WriteInt32((int) 256, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAPUserOfflined:
                    {
                        ProtoWriter.WriteInt32((int) 257, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdPhoneUserOfflined:
                    {
                        ProtoWriter.WriteInt32((int) 258, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdFromPhoneFailed:
                    {
                        ProtoWriter.WriteInt32((int) 259, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdRespFailed:
                    {
                        ProtoWriter.WriteInt32((int) 260, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAPUserMissed:
                    {
                        ProtoWriter.WriteInt32((int) 261, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdPUserMissed:
                    {
                        ProtoWriter.WriteInt32((int) 262, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdToPhoneFailed:
                    {
                        ProtoWriter.WriteInt32((int) 263, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdToAPUserFailed:
                    {
                        ProtoWriter.WriteInt32((int) 264, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdAPUserJoinFull:
                    {
                        ProtoWriter.WriteInt32((int) 265, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdPUserJoinFull:
                    {
                        ProtoWriter.WriteInt32((int) 266, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPFwdHeartbeatAPHostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 267, b);
                        break;
                    }

                // Values 268 through 279 are unused, and this group starts at 280.
                case ProtoCmd.ErrorCode.DLPQPParseIPFailed:
                    {
                        ProtoWriter.WriteInt32((int) 280, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPDomainNotFind:
                    {
                        ProtoWriter.WriteInt32((int) 281, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPTransportBroken:
                    {
                        ProtoWriter.WriteInt32((int) 282, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DLPQPProtoErr:
                    {
                        ProtoWriter.WriteInt32((int) 283, b);
                        break;
                    }

                // Values 284 through 299 are unused, and this group starts at 300.
                case ProtoCmd.ErrorCode.defStartImageFailed:
                    {
                        ProtoWriter.WriteInt32((int) 300, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.defStopImageFailed:
                    {
                        ProtoWriter.WriteInt32((int) 301, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.defStartRecordFailed:
                    {
                        ProtoWriter.WriteInt32((int) 302, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.defStopRecordFailed:
                    {
                        ProtoWriter.WriteInt32((int) 303, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.defGotAllFile:
                    {
                        ProtoWriter.WriteInt32((int) 304, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.defGotMEFile:
                    {
                        ProtoWriter.WriteInt32((int) 305, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ChannelRadioNotChange:
                    {
                        ProtoWriter.WriteInt32((int) 340, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ChannelSettingFailed:
                    {
                        ProtoWriter.WriteInt32((int) 341, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.StartFullCaptureFailed:
                    {
                        ProtoWriter.WriteInt32((int) 342, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.StopFullCaptureFailed:
                    {
                        ProtoWriter.WriteInt32((int) 343, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FullCaptureIsWorkedNow:
                    {
                        ProtoWriter.WriteInt32((int) 344, b);
                        break;
                    }

                // Values 345 through 360 are unused, and this group starts at 361.
                case ProtoCmd.ErrorCode.TcpPktBigData:
                    {
                        ProtoWriter.WriteInt32((int) 361, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktNotHttpReq:
                    {
                        ProtoWriter.WriteInt32((int) 362, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktHttpParseError:
                    {
                        ProtoWriter.WriteInt32((int) 363, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktHttpURLError:
                    {
                        ProtoWriter.WriteInt32((int) 364, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktHttpHDLLines:
                    {
                        ProtoWriter.WriteInt32((int) 365, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktHttpHeaderTooBig:
                    {
                        ProtoWriter.WriteInt32((int) 366, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktHttpParamBroken:
                    {
                        ProtoWriter.WriteInt32((int) 367, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktHttpParamHDLLines:
                    {
                        ProtoWriter.WriteInt32((int) 368, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpPktHttpUserDefNotFile:
                    {
                        ProtoWriter.WriteInt32((int) 369, b);
                        break;
                    }

                // Values 370 through 419 are unused, and this group starts at 420.
                case ProtoCmd.ErrorCode.TcpRecovInitSplitFailed:
                    {
                        ProtoWriter.WriteInt32((int) 420, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpRecovStartSplitFailed:
                    {
                        ProtoWriter.WriteInt32((int) 421, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpRecovStopSplitFailed:
                    {
                        ProtoWriter.WriteInt32((int) 422, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpRecovNotSplitting:
                    {
                        ProtoWriter.WriteInt32((int) 423, b);
                        break;
                    }

                // Values 424 through 439 are unused, and this group starts at 440.
                case ProtoCmd.ErrorCode.TcpRecovNotInit:
                    {
                        ProtoWriter.WriteInt32((int) 440, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpReplyPktNotInited:
                    {
                        ProtoWriter.WriteInt32((int) 441, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpReplyPktStartFailed:
                    {
                        ProtoWriter.WriteInt32((int) 442, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpReplyPktStopFailed:
                    {
                        ProtoWriter.WriteInt32((int) 443, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TcpReplyPktNotWorking:
                    {
                        ProtoWriter.WriteInt32((int) 444, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktParamNotFull:
                    {
                        ProtoWriter.WriteInt32((int) 445, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktUrlInValid:
                    {
                        ProtoWriter.WriteInt32((int) 446, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktFiledIPInValid:
                    {
                        ProtoWriter.WriteInt32((int) 447, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktParamNotFind:
                    {
                        ProtoWriter.WriteInt32((int) 448, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktPostSiteNotFind:
                    {
                        ProtoWriter.WriteInt32((int) 449, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktUserDefFileFailed:
                    {
                        ProtoWriter.WriteInt32((int) 450, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPingAndTraceroutePktStart:
                    {
                        ProtoWriter.WriteInt32((int) 451, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPingAndTraceroutePktStop:
                    {
                        ProtoWriter.WriteInt32((int) 452, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktUnableToParseHost:
                    {
                        ProtoWriter.WriteInt32((int) 453, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktFileNameFailed:
                    {
                        ProtoWriter.WriteInt32((int) 454, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktFileSizeFailed:
                    {
                        ProtoWriter.WriteInt32((int) 455, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktFileCreatedFailed:
                    {
                        ProtoWriter.WriteInt32((int) 456, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktDataToSimpleStrFaield:
                    {
                        ProtoWriter.WriteInt32((int) 457, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktFileExists:
                    {
                        ProtoWriter.WriteInt32((int) 458, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktDNSResolveFailed:
                    {
                        ProtoWriter.WriteInt32((int) 459, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktCreateSocketFailed:
                    {
                        ProtoWriter.WriteInt32((int) 460, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktSetSockoptFailed:
                    {
                        ProtoWriter.WriteInt32((int) 461, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktConnectFailed:
                    {
                        ProtoWriter.WriteInt32((int) 462, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktUsrDefStart:
                    {
                        ProtoWriter.WriteInt32((int) 463, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktUsrDefStop:
                    {
                        ProtoWriter.WriteInt32((int) 464, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyPktFileToStrFailed:
                    {
                        ProtoWriter.WriteInt32((int) 465, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyWebPostPktStart:
                    {
                        ProtoWriter.WriteInt32((int) 466, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyWebPostPktStop:
                    {
                        ProtoWriter.WriteInt32((int) 467, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyWebPostPktWebsiteNotFind:
                    {
                        ProtoWriter.WriteInt32((int) 468, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyWebPostPktPostDataEmpty:
                    {
                        ProtoWriter.WriteInt32((int) 469, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyImageDetectPktStart:
                    {
                        ProtoWriter.WriteInt32((int) 470, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyImageDetectPktStop:
                    {
                        ProtoWriter.WriteInt32((int) 471, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyImageDetectPktGetImageFio:
                    {
                        ProtoWriter.WriteInt32((int) 472, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyImageDetectPktErrorFileType:
                    {
                        ProtoWriter.WriteInt32((int) 473, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyImageDetectPktCreatePicFail:
                    {
                        ProtoWriter.WriteInt32((int) 474, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ReplyImageDetectPktProcPicFail:
                    {
                        ProtoWriter.WriteInt32((int) 475, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WifiFixRTONetUnreachable:
                    {
                        ProtoWriter.WriteInt32((int) 476, b);
                        break;
                    }

                // Values 477 through 499 are unused, and this group starts at 500.
                case ProtoCmd.ErrorCode.DDBClossReadTimeOutError:
                    {
                        ProtoWriter.WriteInt32((int) 500, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteTimeOutError:
                    {
                        ProtoWriter.WriteInt32((int) 501, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGeneratingSynError:
                    {
                        ProtoWriter.WriteInt32((int) 502, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGeneratingSynError:
                    {
                        ProtoWriter.WriteInt32((int) 503, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadBreakConnError:
                    {
                        ProtoWriter.WriteInt32((int) 504, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteBreakConnError:
                    {
                        ProtoWriter.WriteInt32((int) 505, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGeneratingClosingXError:
                    {
                        ProtoWriter.WriteInt32((int) 506, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGeneratingClosingXError:
                    {
                        ProtoWriter.WriteInt32((int) 507, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGenerateHandShakeError:
                    {
                        ProtoWriter.WriteInt32((int) 508, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGenerateHandShakeError:
                    {
                        ProtoWriter.WriteInt32((int) 509, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGenerateHandShakeResError:
                    {
                        ProtoWriter.WriteInt32((int) 510, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGenerateHandShakeResError:
                    {
                        ProtoWriter.WriteInt32((int) 511, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadWaitingHandShakeResError:
                    {
                        ProtoWriter.WriteInt32((int) 512, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteWaitingHandShakeResError:
                    {
                        ProtoWriter.WriteInt32((int) 513, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadProcessHandShakeResError:
                    {
                        ProtoWriter.WriteInt32((int) 514, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteProcessHandShakeResError:
                    {
                        ProtoWriter.WriteInt32((int) 515, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadProcessHandShakeTimeOutError:
                    {
                        ProtoWriter.WriteInt32((int) 516, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteProcessHandShakeTimeOutError:
                    {
                        ProtoWriter.WriteInt32((int) 517, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadProcessHttpDataError:
                    {
                        ProtoWriter.WriteInt32((int) 518, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteProcessHttpDataError:
                    {
                        ProtoWriter.WriteInt32((int) 519, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadParseDataError:
                    {
                        ProtoWriter.WriteInt32((int) 520, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteParseDataError:
                    {
                        ProtoWriter.WriteInt32((int) 521, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadDoAppCmdFailed:
                    {
                        ProtoWriter.WriteInt32((int) 522, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteDoAppCmdFailed:
                    {
                        ProtoWriter.WriteInt32((int) 523, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGeneratePingError:
                    {
                        ProtoWriter.WriteInt32((int) 524, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGeneratePingError:
                    {
                        ProtoWriter.WriteInt32((int) 525, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadWaitingPingError:
                    {
                        ProtoWriter.WriteInt32((int) 526, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteWaitingPingError:
                    {
                        ProtoWriter.WriteInt32((int) 527, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadParsePingError:
                    {
                        ProtoWriter.WriteInt32((int) 528, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteParsePingError:
                    {
                        ProtoWriter.WriteInt32((int) 529, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGeneratePongError:
                    {
                        ProtoWriter.WriteInt32((int) 530, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGeneratePongError:
                    {
                        ProtoWriter.WriteInt32((int) 531, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadWaitingPongError:
                    {
                        ProtoWriter.WriteInt32((int) 532, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteWaitingPongError:
                    {
                        ProtoWriter.WriteInt32((int) 533, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadParsePongError:
                    {
                        ProtoWriter.WriteInt32((int) 534, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteParsePongError:
                    {
                        ProtoWriter.WriteInt32((int) 535, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadFlowXOverFlow:
                    {
                        ProtoWriter.WriteInt32((int) 536, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteFlowXOverFlow:
                    {
                        ProtoWriter.WriteInt32((int) 537, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadConnUnValid:
                    {
                        ProtoWriter.WriteInt32((int) 538, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteConnUnValid:
                    {
                        ProtoWriter.WriteInt32((int) 539, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadBufferNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 540, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteBufferNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 541, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGeneratDataFrameInvalidRSV:
                    {
                        ProtoWriter.WriteInt32((int) 542, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGeneratDataFrameInvalidRSV:
                    {
                        ProtoWriter.WriteInt32((int) 543, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadGeneratDataFrameInvalidOpcode:
                    {
                        ProtoWriter.WriteInt32((int) 544, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteGeneratDataFrameInvalidOpcode:
                    {
                        ProtoWriter.WriteInt32((int) 545, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadParseDataFrameInvalidRSV:
                    {
                        ProtoWriter.WriteInt32((int) 546, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteParseDataFrameInvalidRSV:
                    {
                        ProtoWriter.WriteInt32((int) 547, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadParseDataFrameInvalidOpcode:
                    {
                        ProtoWriter.WriteInt32((int) 548, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteParseDataFrameInvalidOpcode:
                    {
                        ProtoWriter.WriteInt32((int) 549, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadParsePayloadDataError:
                    {
                        ProtoWriter.WriteInt32((int) 550, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteParsePayloadDataError:
                    {
                        ProtoWriter.WriteInt32((int) 551, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadHandleError:
                    {
                        ProtoWriter.WriteInt32((int) 552, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteHandleError:
                    {
                        ProtoWriter.WriteInt32((int) 553, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadInvalidData:
                    {
                        ProtoWriter.WriteInt32((int) 554, b);
                        break;
                    }

                // Values 555 through 559 are unused, and this group starts at 560.
                case ProtoCmd.ErrorCode.DDBClossGetIPAddrFailed:
                    {
                        ProtoWriter.WriteInt32((int) 560, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteCreateSockFailed:
                    {
                        ProtoWriter.WriteInt32((int) 561, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadCreateSockFailed:
                    {
                        ProtoWriter.WriteInt32((int) 562, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteSetSockOptFailed:
                    {
                        ProtoWriter.WriteInt32((int) 563, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadSetSockOptFailed:
                    {
                        ProtoWriter.WriteInt32((int) 564, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteConnetFailed:
                    {
                        ProtoWriter.WriteInt32((int) 565, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadConnetFailed:
                    {
                        ProtoWriter.WriteInt32((int) 566, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossWriteCloseSockFailed:
                    {
                        ProtoWriter.WriteInt32((int) 567, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDBClossReadCloseSockFailed:
                    {
                        ProtoWriter.WriteInt32((int) 568, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadActivePingSend:
                    {
                        ProtoWriter.WriteInt32((int) 600, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteActivePingSend:
                    {
                        ProtoWriter.WriteInt32((int) 601, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadActivePongSend:
                    {
                        ProtoWriter.WriteInt32((int) 602, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteActivePongSend:
                    {
                        ProtoWriter.WriteInt32((int) 603, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadRecvPing:
                    {
                        ProtoWriter.WriteInt32((int) 604, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteRecvPing:
                    {
                        ProtoWriter.WriteInt32((int) 605, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadRecvPong:
                    {
                        ProtoWriter.WriteInt32((int) 606, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteRecvPong:
                    {
                        ProtoWriter.WriteInt32((int) 607, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadRecvPongTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 608, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteRecvPongTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 609, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadServerNotExistMe:
                    {
                        ProtoWriter.WriteInt32((int) 610, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteServerNotExistMe:
                    {
                        ProtoWriter.WriteInt32((int) 611, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadActivePingTimeoutTooMuch:
                    {
                        ProtoWriter.WriteInt32((int) 612, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteActivePingTimeoutTooMuch:
                    {
                        ProtoWriter.WriteInt32((int) 613, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadActivePingHasReConnect:
                    {
                        ProtoWriter.WriteInt32((int) 614, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteActivePingHasReConnect:
                    {
                        ProtoWriter.WriteInt32((int) 615, b);
                        break;
                    }

                // The press-test pair takes 618 and 619 and is listed before 616. 617 is not
                // written by any member in this switch.
                case ProtoCmd.ErrorCode.DBoolReadPressTestFlowErr:
                    {
                        ProtoWriter.WriteInt32((int) 618, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePressTestFlowErr:
                    {
                        ProtoWriter.WriteInt32((int) 619, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadActivePingPacketLen:
                    {
                        ProtoWriter.WriteInt32((int) 616, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadPressTestPacketLen:
                    {
                        ProtoWriter.WriteInt32((int) 620, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePressTestPacketLen:
                    {
                        ProtoWriter.WriteInt32((int) 621, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadPressTestTimeo:
                    {
                        ProtoWriter.WriteInt32((int) 622, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePressTestTimeo:
                    {
                        ProtoWriter.WriteInt32((int) 623, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadPressTestParamErr:
                    {
                        ProtoWriter.WriteInt32((int) 624, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePressTestParamErr:
                    {
                        ProtoWriter.WriteInt32((int) 625, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadUploadPressTestTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 626, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteUploadPressTestTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 627, b);
                        break;
                    }

                // 628 and 629 are unused, and this group starts at 630.
                case ProtoCmd.ErrorCode.DBoolReadRecvPSHMsgFailed:
                    {
                        ProtoWriter.WriteInt32((int) 630, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteRecvPSHMsgFailed:
                    {
                        ProtoWriter.WriteInt32((int) 631, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadSendPSHMsgFailed:
                    {
                        ProtoWriter.WriteInt32((int) 632, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWriteSendPSHMsgFailed:
                    {
                        ProtoWriter.WriteInt32((int) 633, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadPSHMsgIDErr:
                    {
                        ProtoWriter.WriteInt32((int) 634, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePSHMsgIDErr:
                    {
                        ProtoWriter.WriteInt32((int) 635, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadPSHMsgHaveSent:
                    {
                        ProtoWriter.WriteInt32((int) 636, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePSHMsgHaveSent:
                    {
                        ProtoWriter.WriteInt32((int) 637, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadPSHMsgHaveDel:
                    {
                        ProtoWriter.WriteInt32((int) 638, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePSHMsgHaveDel:
                    {
                        ProtoWriter.WriteInt32((int) 639, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolReadPSHMsgJsonParseErr:
                    {
                        ProtoWriter.WriteInt32((int) 640, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolWritePSHMsgJsonParseErr:
                    {
                        ProtoWriter.WriteInt32((int) 641, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBoolDBParseErr:
                    {
                        ProtoWriter.WriteInt32((int) 642, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataWriteSSLCtxErr:
                    {
                        ProtoWriter.WriteInt32((int) 650, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataReadSSLCtxErr:
                    {
                        ProtoWriter.WriteInt32((int) 651, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataWriteSSLNewErr:
                    {
                        ProtoWriter.WriteInt32((int) 652, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataReadSSLNewErr:
                    {
                        ProtoWriter.WriteInt32((int) 653, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataWriteSSLWritdErr:
                    {
                        ProtoWriter.WriteInt32((int) 654, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataReadSSLReadErr:
                    {
                        ProtoWriter.WriteInt32((int) 655, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataWriteSSLCertInfoErr:
                    {
                        ProtoWriter.WriteInt32((int) 656, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataReadSSLCertInfoErr:
                    {
                        ProtoWriter.WriteInt32((int) 657, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataWriteSSLRfdConnPres:
                    {
                        ProtoWriter.WriteInt32((int) 658, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataReadSSLRfdConnPres:
                    {
                        ProtoWriter.WriteInt32((int) 659, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteMakeScoketBlockErr:
                    {
                        ProtoWriter.WriteInt32((int) 670, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadMakeScoketBlockErr:
                    {
                        ProtoWriter.WriteInt32((int) 671, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteConnectingTimeOutErr:
                    {
                        ProtoWriter.WriteInt32((int) 672, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadConnectingTimeOutErr:
                    {
                        ProtoWriter.WriteInt32((int) 673, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteRecvingTimeOutErr:
                    {
                        ProtoWriter.WriteInt32((int) 674, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadRecvingTimeOutErr:
                    {
                        ProtoWriter.WriteInt32((int) 675, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteRecvingRstErr:
                    {
                        ProtoWriter.WriteInt32((int) 680, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadRecvingRstErr:
                    {
                        ProtoWriter.WriteInt32((int) 681, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteSendingTimeOutErr:
                    {
                        ProtoWriter.WriteInt32((int) 690, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadSendingTimeOutErr:
                    {
                        ProtoWriter.WriteInt32((int) 691, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteSendingRstErr:
                    {
                        ProtoWriter.WriteInt32((int) 692, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadSendingRstErr:
                    {
                        ProtoWriter.WriteInt32((int) 693, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteConnectingHostConnErr:
                    {
                        ProtoWriter.WriteInt32((int) 694, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadConnectingHostConnErr:
                    {
                        ProtoWriter.WriteInt32((int) 695, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteResolvingIPFailed:
                    {
                        ProtoWriter.WriteInt32((int) 696, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadResolvingIPFailed:
                    {
                        ProtoWriter.WriteInt32((int) 697, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteCreateSocketFailed:
                    {
                        ProtoWriter.WriteInt32((int) 698, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadCreateSocketFailed:
                    {
                        ProtoWriter.WriteInt32((int) 699, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteConnectFailed:
                    {
                        ProtoWriter.WriteInt32((int) 700, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadConnectFailed:
                    {
                        ProtoWriter.WriteInt32((int) 701, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteCloseSocketFailed:
                    {
                        ProtoWriter.WriteInt32((int) 702, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadCloseSocketFailed:
                    {
                        ProtoWriter.WriteInt32((int) 703, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteEnableKeepAlive:
                    {
                        ProtoWriter.WriteInt32((int) 704, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadEnableKeepAlive:
                    {
                        ProtoWriter.WriteInt32((int) 705, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetWriteCreateSocketError:
                    {
                        ProtoWriter.WriteInt32((int) 706, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DNetReadCreateSocketError:
                    {
                        ProtoWriter.WriteInt32((int) 707, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteNotConnected:
                    {
                        ProtoWriter.WriteInt32((int) 730, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadNotConnected:
                    {
                        ProtoWriter.WriteInt32((int) 731, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteCreateDataErr:
                    {
                        ProtoWriter.WriteInt32((int) 732, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadCreateDataErr:
                    {
                        ProtoWriter.WriteInt32((int) 733, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteSentDataErr:
                    {
                        ProtoWriter.WriteInt32((int) 734, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadSentDataErr:
                    {
                        ProtoWriter.WriteInt32((int) 735, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteRecvDataErr:
                    {
                        ProtoWriter.WriteInt32((int) 736, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadRecvDataErr:
                    {
                        ProtoWriter.WriteInt32((int) 737, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteHttpReqFailed:
                    {
                        ProtoWriter.WriteInt32((int) 738, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadHttpReqFailed:
                    {
                        ProtoWriter.WriteInt32((int) 739, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteHttpPostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 740, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadHttpPostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 741, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteHttpParseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 742, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadHttpParseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 743, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteHttpRspFailed:
                    {
                        ProtoWriter.WriteInt32((int) 744, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadHttpRspFailed:
                    {
                        ProtoWriter.WriteInt32((int) 745, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteWPSDealCmdFailed:
                    {
                        ProtoWriter.WriteInt32((int) 746, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadWPSDealCmdFailed:
                    {
                        ProtoWriter.WriteInt32((int) 747, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteInfoTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 760, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadInfoTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 761, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteHttpHeaderMissed:
                    {
                        ProtoWriter.WriteInt32((int) 762, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadHttpHeaderMissed:
                    {
                        ProtoWriter.WriteInt32((int) 763, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSWriteHttpHeaderConLen:
                    {
                        ProtoWriter.WriteInt32((int) 764, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSReadHttpHeaderConLen:
                    {
                        ProtoWriter.WriteInt32((int) 765, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteCreatingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 800, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadCreatingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 801, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWritePostingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 802, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadPostingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 803, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteRecvingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 804, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadRecvingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 805, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteEndedDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 806, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadEndedDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 807, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteErrOccurred:
                    {
                        ProtoWriter.WriteInt32((int) 808, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadErrOccurred:
                    {
                        ProtoWriter.WriteInt32((int) 809, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteHttpReqFailed:
                    {
                        ProtoWriter.WriteInt32((int) 810, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadHttpReqFailed:
                    {
                        ProtoWriter.WriteInt32((int) 811, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteHttpPostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 812, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadHttpPostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 813, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteDataTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 814, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadDataTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 815, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteNotConnected:
                    {
                        ProtoWriter.WriteInt32((int) 816, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadNotConnected:
                    {
                        ProtoWriter.WriteInt32((int) 820, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadInfoTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 821, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteDataHttpResponseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 830, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteContentLenTooShort:
                    {
                        ProtoWriter.WriteInt32((int) 835, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteContentLenTooLarge:
                    {
                        ProtoWriter.WriteInt32((int) 836, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteIdentifierNotMatch:
                    {
                        ProtoWriter.WriteInt32((int) 837, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteSendingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 838, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadContentLenTooShort:
                    {
                        ProtoWriter.WriteInt32((int) 840, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadContentLenTooLarge:
                    {
                        ProtoWriter.WriteInt32((int) 841, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadIdentifierNotMatch:
                    {
                        ProtoWriter.WriteInt32((int) 842, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadSendingDataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 843, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadHttpRspFailed:
                    {
                        ProtoWriter.WriteInt32((int) 844, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadHttpParseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 845, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSReadHttpProcFailed:
                    {
                        ProtoWriter.WriteInt32((int) 846, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DSSWriteMakeScoketBlockErr:
                    {
                        ProtoWriter.WriteInt32((int) 847, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataWriteSSLAcceptErr:
                    {
                        ProtoWriter.WriteInt32((int) 860, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataReadSSLAcceptErr:
                    {
                        ProtoWriter.WriteInt32((int) 861, b);
                        break;
                    }

                // This member is written as 865, above the 862 to 864 members that follow it in
                // the list.
                case ProtoCmd.ErrorCode.DDataWriteRecvPartial:
                    {
                        ProtoWriter.WriteInt32((int) 865, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataWriteSSLSetSignNotify:
                    {
                        ProtoWriter.WriteInt32((int) 862, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DDataReadSSLSetSignNotify:
                    {
                        ProtoWriter.WriteInt32((int) 863, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DBASVCLRChipAuthErr:
                    {
                        ProtoWriter.WriteInt32((int) 864, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadLackUMPTWait:
                    {
                        ProtoWriter.WriteInt32((int) 880, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteLackUMPTWait:
                    {
                        ProtoWriter.WriteInt32((int) 881, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadNGINXUnreachable:
                    {
                        ProtoWriter.WriteInt32((int) 882, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteNGINXUnreachable:
                    {
                        ProtoWriter.WriteInt32((int) 883, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadDBFailed:
                    {
                        ProtoWriter.WriteInt32((int) 900, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteDBFailed:
                    {
                        ProtoWriter.WriteInt32((int) 901, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadSetPHXHostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 902, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteSetPHXHostFailed:
                    {
                        ProtoWriter.WriteInt32((int) 903, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadSetPHXHashFailed:
                    {
                        ProtoWriter.WriteInt32((int) 904, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteSetPHXHashFailed:
                    {
                        ProtoWriter.WriteInt32((int) 905, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadSetPHXGroupIDFailed:
                    {
                        ProtoWriter.WriteInt32((int) 906, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteSetPHXGroupIDFailed:
                    {
                        ProtoWriter.WriteInt32((int) 907, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadGetProvinceInfoFailed:
                    {
                        ProtoWriter.WriteInt32((int) 910, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteGetProvinceInfoFailed:
                    {
                        ProtoWriter.WriteInt32((int) 911, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadGetuseridProvinceFailed:
                    {
                        ProtoWriter.WriteInt32((int) 912, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteGetuseridProvinceFailed:
                    {
                        ProtoWriter.WriteInt32((int) 913, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadGetuseridProvinceFaildWhilePack:
                    {
                        ProtoWriter.WriteInt32((int) 914, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteGetuseridProvinceFaildWhilePack:
                    {
                        ProtoWriter.WriteInt32((int) 915, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadGetProvinceInfoFailedWhilePack:
                    {
                        ProtoWriter.WriteInt32((int) 916, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteGetProvinceInfoFailedWhilePack:
                    {
                        ProtoWriter.WriteInt32((int) 917, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadDBUploadFailed:
                    {
                        ProtoWriter.WriteInt32((int) 918, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteDBUploadFailed:
                    {
                        ProtoWriter.WriteInt32((int) 919, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadDBFatalLogResponeFormatFailed:
                    {
                        ProtoWriter.WriteInt32((int) 920, b);
                        break;
                    }

                // This member is written as 922, and no member maps to 921.
                case ProtoCmd.ErrorCode.DefaultWriteDBFatalLogResponeFormatFailed:
                    {
                        ProtoWriter.WriteInt32((int) 922, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadDBFatalLogResponeNotOk:
                    {
                        ProtoWriter.WriteInt32((int) 923, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultWriteDBFatalLogResponeNotOk:
                    {
                        ProtoWriter.WriteInt32((int) 924, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DefaultReadCopyDefaultServerConfInfoFile:
                    {
                        ProtoWriter.WriteInt32((int) 925, b);
                        break;
                    }

                // This member's wire value is 51003, far outside its neighbours. At that size the
                // varint takes three bytes after the header instead of two.
                case ProtoCmd.ErrorCode.DefaultWriteCopyDefaultServerConfInfoFile:
                    {
                        ProtoWriter.WriteInt32((int) 51003, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FeatureDBSetSSLCTXCABasedataFailed:
                    {
                        ProtoWriter.WriteInt32((int) 930, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FeatureDBAppIDNotEnable:
                    {
                        ProtoWriter.WriteInt32((int) 931, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FeatureDBParseCountryISOFailed:
                    {
                        ProtoWriter.WriteInt32((int) 932, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PPPoERequestCloseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 940, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PPPoERequestOpenFailed:
                    {
                        ProtoWriter.WriteInt32((int) 941, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PPPoENotSupport:
                    {
                        ProtoWriter.WriteInt32((int) 942, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PPPoFailed:
                    {
                        ProtoWriter.WriteInt32((int) 943, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVTCPPermissionDenied:
                    {
                        ProtoWriter.WriteInt32((int) 944, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVTUNPermissionDenied:
                    {
                        ProtoWriter.WriteInt32((int) 945, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVSelectForTCPFailed:
                    {
                        ProtoWriter.WriteInt32((int) 946, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVSelectForTUNFailed:
                    {
                        ProtoWriter.WriteInt32((int) 947, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVReadTUNPktTooSmall:
                    {
                        ProtoWriter.WriteInt32((int) 948, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVPacketNotHead:
                    {
                        ProtoWriter.WriteInt32((int) 949, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVTunInvalidVPNAdaptorName:
                    {
                        ProtoWriter.WriteInt32((int) 950, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVCapturerStateError:
                    {
                        ProtoWriter.WriteInt32((int) 951, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AODVCapPrivilegeErr:
                    {
                        ProtoWriter.WriteInt32((int) 952, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WNSDDoSDomain:
                    {
                        ProtoWriter.WriteInt32((int) 960, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WNSDDoSProAddr:
                    {
                        ProtoWriter.WriteInt32((int) 961, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WSTAMacFilter:
                    {
                        ProtoWriter.WriteInt32((int) 962, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WSTADoSIP:
                    {
                        ProtoWriter.WriteInt32((int) 963, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WSTADoSIP_Level2AL:
                    {
                        ProtoWriter.WriteInt32((int) 964, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WSTADoSIP_Level3FC:
                    {
                        ProtoWriter.WriteInt32((int) 965, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WSTADoSIP_Level3RL:
                    {
                        ProtoWriter.WriteInt32((int) 966, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DuplicatedPluginTask:
                    {
                        ProtoWriter.WriteInt32((int) 980, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PluginTaskFailed:
                    {
                        ProtoWriter.WriteInt32((int) 981, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.MQTimeOut:
                    {
                        ProtoWriter.WriteInt32((int) 982, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AuthVerifyFailed:
                    {
                        ProtoWriter.WriteInt32((int) 983, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UploadFileToAPPluginNotReg:
                    {
                        ProtoWriter.WriteInt32((int) 990, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UploadFileToAPPluginClosed:
                    {
                        ProtoWriter.WriteInt32((int) 991, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.InvalidProvinceID:
                    {
                        ProtoWriter.WriteInt32((int) 1000, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.CountryISOValNotFound:
                    {
                        ProtoWriter.WriteInt32((int) 1001, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ProtobufDeserializedCMDErr:
                    {
                        ProtoWriter.WriteInt32((int) 1011, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ProtobufDeserializedNotMatchReq:
                    {
                        ProtoWriter.WriteInt32((int) 1012, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ProtobufDeserializedMissedPara:
                    {
                        ProtoWriter.WriteInt32((int) 1013, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ProtobufDeserializedFormatErr:
                    {
                        ProtoWriter.WriteInt32((int) 1014, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSStopWifiFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1020, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelBufferNColSampleMutexDestroyFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1021, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelXMemoryXFreeALLFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1022, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelXMemoryXAllocFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1023, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelXMemoryXFreeFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1024, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSXPoolAllocFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1025, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSXPoolXFreeChunkFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1026, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSXPoolXFreeAllFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1027, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelBufferNColSampleMutexCreateFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1028, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelBufferNColSampleMutexRelockFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1029, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelBufferNColSampleMutexUnlockFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1030, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WPSKernelSigFuncRegFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1031, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ClockTimeObtainSysTime:
                    {
                        ProtoWriter.WriteInt32((int) 1032, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ClockTimeUpdateSysTime:
                    {
                        ProtoWriter.WriteInt32((int) 1033, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ClockTimeSetMonoTimeRes:
                    {
                        ProtoWriter.WriteInt32((int) 1034, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ClockTimeUpdateSigAtomicErr:
                    {
                        ProtoWriter.WriteInt32((int) 1035, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UHReadSigFileHdlErr:
                    {
                        ProtoWriter.WriteInt32((int) 1036, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UHSetDefLibPathFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1037, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UHHandleProcFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1038, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.USWriteSigFileByKernelErr:
                    {
                        ProtoWriter.WriteInt32((int) 1039, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.USGetKernelProcStatusErr:
                    {
                        ProtoWriter.WriteInt32((int) 1040, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.USNotUnderLocked:
                    {
                        ProtoWriter.WriteInt32((int) 1041, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UMGetUnlockState:
                    {
                        ProtoWriter.WriteInt32((int) 1042, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQReadHoubaseSummaryErr:
                    {
                        ProtoWriter.WriteInt32((int) 1043, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQReadHandbaseBackupEntErr:
                    {
                        ProtoWriter.WriteInt32((int) 1044, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQHandbaseTurnOnRecSing:
                    {
                        ProtoWriter.WriteInt32((int) 1045, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQHBDownLoadTypeErr:
                    {
                        ProtoWriter.WriteInt32((int) 1046, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQReadMimeDelRuleErr:
                    {
                        ProtoWriter.WriteInt32((int) 1047, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQReadMacdbSettingFile:
                    {
                        ProtoWriter.WriteInt32((int) 1048, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQReadMacdbRestoreFile:
                    {
                        ProtoWriter.WriteInt32((int) 1049, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.UQInvalidInBoundParams:
                    {
                        ProtoWriter.WriteInt32((int) 1050, b);
                        break;
                    }

                // This member's wire value is 7785, outside the 1043 to 1050 range of its
                // neighbours. The value takes two varint bytes.
                case ProtoCmd.ErrorCode.UQReadAntiAbrProtoFileDetails:
                    {
                        ProtoWriter.WriteInt32((int) 7785, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SensingTorchOpenFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1101, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SensingTorchCloseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1102, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SensingTorchNotOpened:
                    {
                        ProtoWriter.WriteInt32((int) 1103, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SensingTorchIsOpened:
                    {
                        ProtoWriter.WriteInt32((int) 1104, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SensingTorchIsClosed:
                    {
                        ProtoWriter.WriteInt32((int) 1105, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.QANInitializeFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1201, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.QANLoadLibraryFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1202, b);
                        break;
                    }

                // 1203 and 1204 are unused, and this member is written as 1205.
                case ProtoCmd.ErrorCode.QANGetHardWareLibSymbolAddrFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1205, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMRedirectToF2FSAppExtStateError:
                    {
                        ProtoWriter.WriteInt32((int) 1301, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMRedirectToF2FSWriteLocalSettingFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1302, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMRedirectToF2FSInitFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1321, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMOpenFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1331, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMCloseFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1332, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMSignCmdFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1333, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMUnsignCmdFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1334, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMGetSigFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1335, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMPlatNotInitiated:
                    {
                        ProtoWriter.WriteInt32((int) 1336, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMPlatAlreadyInitiated:
                    {
                        ProtoWriter.WriteInt32((int) 1337, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMInitiatingTimeout:
                    {
                        ProtoWriter.WriteInt32((int) 1338, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMFunctionNotImplemented:
                    {
                        ProtoWriter.WriteInt32((int) 1339, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMNotFoundProfileFile:
                    {
                        ProtoWriter.WriteInt32((int) 1341, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMInvalidProfileFile:
                    {
                        ProtoWriter.WriteInt32((int) 1342, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMCreateProfileFileFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1343, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FMWriteProfileFileFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1344, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.LaneIDSourceIDInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 1350, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.LaneIDPlatFileInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 1351, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.LaneIDGetStateFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1352, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.LaneIDNotInitiated:
                    {
                        ProtoWriter.WriteInt32((int) 1353, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WSFamilyIDNotChange:
                    {
                        ProtoWriter.WriteInt32((int) 1360, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WSFamilyIDWritePlatGcnfFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1361, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPWriteSocketInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 1362, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPBindSocketInvalid:
                    {
                        ProtoWriter.WriteInt32((int) 1363, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPSetSockOptsFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1364, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPGetLocalAddrFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1365, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPEnableMulticastFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1366, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.DWPGeneratePacketFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1367, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.IPCMessageNotReady:
                    {
                        ProtoWriter.WriteInt32((int) 1370, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.IPCUnsupportAppCmdID:
                    {
                        ProtoWriter.WriteInt32((int) 1371, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.IPCUnsupportWLSpectrumID:
                    {
                        ProtoWriter.WriteInt32((int) 1372, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.IPCInCallStateNotAccept:
                    {
                        ProtoWriter.WriteInt32((int) 1373, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.IPCUnknownInvokeState:
                    {
                        ProtoWriter.WriteInt32((int) 1374, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PerWarningLevelReached:
                    {
                        ProtoWriter.WriteInt32((int) 1375, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PerSpaceForSavingInsufficient:
                    {
                        ProtoWriter.WriteInt32((int) 1376, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PerSetDivCatPerFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1377, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.PerReadlatestPerStastErr:
                    {
                        ProtoWriter.WriteInt32((int) 1378, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SDMarginPerLow:
                    {
                        ProtoWriter.WriteInt32((int) 1380, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SDMarginPerMilestone1Reach:
                    {
                        ProtoWriter.WriteInt32((int) 1381, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SDMarginPerMilestone2Reach:
                    {
                        ProtoWriter.WriteInt32((int) 1382, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SDMarginPerMilestone3Reach:
                    {
                        ProtoWriter.WriteInt32((int) 1383, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.VoidDCOff:
                    {
                        ProtoWriter.WriteInt32((int) 1384, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.VoidDCOn:
                    {
                        ProtoWriter.WriteInt32((int) 1385, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.TrustCAError:
                    {
                        ProtoWriter.WriteInt32((int) 1386, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.RecoverCAError:
                    {
                        ProtoWriter.WriteInt32((int) 1387, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.NonTrustCADecision:
                    {
                        ProtoWriter.WriteInt32((int) 1388, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ExpForApkFileWithHTTPToHTTPS:
                    {
                        ProtoWriter.WriteInt32((int) 1389, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.FingerPrintModifiedError:
                    {
                        ProtoWriter.WriteInt32((int) 1390, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.SignatureInconsistentError:
                    {
                        ProtoWriter.WriteInt32((int) 1391, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ExpForApkFileWithHTTPBlock:
                    {
                        ProtoWriter.WriteInt32((int) 1392, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ExpForTrustCADecision:
                    {
                        ProtoWriter.WriteInt32((int) 1393, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ExpForTrustCADirBlock:
                    {
                        ProtoWriter.WriteInt32((int) 1394, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ANSaveXMLInfo:
                    {
                        ProtoWriter.WriteInt32((int) 1400, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ANReportActApkInfo:
                    {
                        ProtoWriter.WriteInt32((int) 1401, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ANCertSigVerifyError:
                    {
                        ProtoWriter.WriteInt32((int) 1402, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ANCertSigVerifyFin:
                    {
                        ProtoWriter.WriteInt32((int) 1410, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ANCertSigVerifyUnFin:
                    {
                        ProtoWriter.WriteInt32((int) 1411, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ARPConflictDetected:
                    {
                        ProtoWriter.WriteInt32((int) 1450, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.AIChipBase64HashInitErr:
                    {
                        ProtoWriter.WriteInt32((int) 1471, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.QMConfigFDLMTFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1500, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.QMConfigDLANRLMTFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1551, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.QMRidTaskWarnFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1561, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.QMRidTaskLimtFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1562, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.QMRidTaskRemoveFailed:
                    {
                        ProtoWriter.WriteInt32((int) 1563, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBErrorMounting:
                    {
                        ProtoWriter.WriteInt32((int) 1570, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBForbiddenDeny:
                    {
                        ProtoWriter.WriteInt32((int) 1571, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBFakeDenyByUser:
                    {
                        ProtoWriter.WriteInt32((int) 1572, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBTrustWebsite:
                    {
                        ProtoWriter.WriteInt32((int) 1573, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBPaymentWebsite:
                    {
                        ProtoWriter.WriteInt32((int) 1574, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBQQMicroBrowser:
                    {
                        ProtoWriter.WriteInt32((int) 1575, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBHeaderParseErr:
                    {
                        ProtoWriter.WriteInt32((int) 1576, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBErrorResAtom:
                    {
                        ProtoWriter.WriteInt32((int) 1577, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBBlackURL:
                    {
                        ProtoWriter.WriteInt32((int) 1578, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBBlackRedirectUrl:
                    {
                        ProtoWriter.WriteInt32((int) 1579, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBBlackRedirectUrlMatchIP:
                    {
                        ProtoWriter.WriteInt32((int) 1580, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBBlackRedirectIP:
                    {
                        ProtoWriter.WriteInt32((int) 1581, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBBlackVisitIP:
                    {
                        ProtoWriter.WriteInt32((int) 1582, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBBlackPaymentWebsite:
                    {
                        ProtoWriter.WriteInt32((int) 1583, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBDangerousSrcType:
                    {
                        ProtoWriter.WriteInt32((int) 1584, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBPhishingByWL:
                    {
                        ProtoWriter.WriteInt32((int) 1585, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBMaliciousArpDtt:
                    {
                        ProtoWriter.WriteInt32((int) 1586, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBAppDeclaredIP:
                    {
                        ProtoWriter.WriteInt32((int) 1587, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBAppNotDeclaredIP:
                    {
                        ProtoWriter.WriteInt32((int) 1588, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.WBSaveRespCache:
                    {
                        ProtoWriter.WriteInt32((int) 1589, b);
                        break;
                    }

                // Any enum value not listed above cannot be given a wire number, so serialization
                // stops with an enum exception rather than writing an unknown integer. This
                // includes values cast into the enum from integers that have no named member. A
                // member newly added to the enum also ends up here until it is given a case.
                default:
                    {
                        ProtoWriter.ThrowEnumException(b, (object)c);
                        break;
                    }

            }

        }
        else
        {
        }


        // Extension fields kept on the instance are appended last, after field 1, so unknown data
        // received earlier is written back out. This call runs on both paths, whether or not the
        // error code was written.
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
}
