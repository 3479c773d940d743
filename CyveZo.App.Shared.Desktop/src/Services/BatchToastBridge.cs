/*
 * Turns a batch result given as file-name and error tuples into BatchFileError records, with null
 * as the third argument, and passes them with the success count to the batch file service's
 * external-result publisher.
 */
using CyveZo.App.Shared.Services.Interface;


namespace CyveZo.App.Shared.Desktop.Services;




public class BatchToastBridge : IBatchToastBridge
{
    private readonly BatchFileOperationService _batchService;

    public BatchToastBridge(BatchFileOperationService batchService)
    {
        _batchService = batchService;
    }

    public void PublishResult(string operationName, int succeededCount, IEnumerable<(string fileName, string error)>? failures = null)
    {
        IEnumerable<BatchFileError>? errors = failures?.Select(f => new BatchFileError(f.fileName, f.error, null));
        _batchService.PublishExternalResult(operationName, succeededCount, errors);
    }
}
